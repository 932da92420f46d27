/*
 * Shows two lists behind a segmented control: segment 0 shows FormListView and segment 1 shows
 * AuditListView, and switching initializes whichever list becomes visible. Each time the page
 * appears, it updates the form list when FormsModule flags a refresh. It then asks the rate
 * service whether to prompt for a review.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using SegmentedControl.FormsPlugin.Abstractions;
	
using App.Module.Base.Services;
using App.Module.Forms;
using App.Forms.Services;

namespace App.Forms.Views.Forms
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class FormListPage : ContentPage
	{
        public FormListPage()
		{
			InitializeComponent();
            AppAnalytics.SelectView(this);
            SegControl.TintColor = Color.FromHex("#4A5573");
            SegControl.BackgroundColor = Color.White;
            SegControl.SelectedTextColor = Color.White;
            SegControl.ValueChanged += (s, e) =>
            {
                // Any value other than 0 or 1 hides both lists and initializes neither.
                FormListView.IsVisible = e.NewValue == 0;
                AuditListView.IsVisible = e.NewValue == 1;
                if (FormListView.IsVisible)
                {
                    FormListView.Init();
                }
                if(AuditListView.IsVisible)
                {
                    AuditListView.Init();
                }
            };
			// Only the form list is initialized at construction, before any segment change.
			FormListView.Init();
        }

		void OnAddClicked(object sender, System.EventArgs e)
		{
			FormListView.VM.OnAddCommand.Execute(null);
		}

        protected override void OnAppearing()
        {
            base.OnAppearing();
            if (FormsModule.Instance.FormsRefresh)
            {
                FormListView.Update();
                // The flag is cleared after the update, so later appearances skip the update until
                // something sets it again.
                FormsModule.Instance.FormsRefresh = false;
            }
            // DependencyService.Get returns a shared instance by default. Invalidate reads its
            // Stat, so Init must already have run on that instance.
            var rateService = DependencyService.Get<AppRateService>();
            rateService.Invalidate();
        }
    }
}
