/*
 * Code-behind for the report page: it builds the view model, hands it the page's navigation,
 * reloads data whenever the page appears and clears list selections.
 */
using App.Forms.Report.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace App.Forms.Report.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ReportPage : ContentPage
    {
        readonly ReportVM _vm;

        public ReportPage()
        {
            InitializeComponent();
            _vm = new ReportVM() { Navigation = Navigation };
            BindingContext = _vm;

            App.Module.Base.Services.AppAnalytics.SelectView(this);
            
            listView.ItemSelected += ListView_ItemSelected;
        }
        protected override void OnAppearing()
        {
            base.OnAppearing();
            // Runs on every appearance, not just the first, so returning to the page reloads the
            // report.
            _vm.OnLoadCommand.Execute(null);
        }

        void ListView_ItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            // Setting SelectedItem to null below fires this handler again with a null item;
            // returning here stops that repeat pass.
            if (e.SelectedItem == null)
            {
                return;
            }
            listView.SelectedItem = null;
        }
    }
}
