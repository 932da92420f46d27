using App.FenlaZo.Audit.ViewModels;
using App.Module.Base.Services;
using Xamarin.Forms;

namespace App.Module.Forms.Audit.Views {

    public partial class AuditPage : ContentPage {

        public AuditPage(int auditMetadataId) {
            AuditVM viewModel = new AuditVM(auditMetadataId) { Navigation = Navigation };
            BindingContext = viewModel;
            InitializeComponent();
            NavigationPage.SetHasBackButton(this, false);
            AppAnalytics.SelectView(this);
            Title = "Audit";
        }
    }
}
