/*
 * Page that reports itself to analytics once when it is constructed, and on every appearance
 * initializes its audit list and invalidates the rate service.
 */
using App.Module.Forms.Views.Views;
using App.Forms.Services;
using App.Module.Base.Services;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace App.Module.Forms.Views
{
    public partial class AuditListPage : ContentPage
    {
        public AuditListPage()
        {
            InitializeComponent();
            
            AppAnalytics.SelectView(this);
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            
            // This runs on each appearance rather than once in the constructor, so every return to
            // the page calls Init again.
            AuditListView.Init();
            
            //RateService
            var rateService= DependencyService.Get<AppRateService>();
            rateService.Invalidate();
        }
    }
}
