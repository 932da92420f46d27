/*
 * Shows a popup after an audit record is finished, offering exports of that record and a way back
 * to the start. The record passed to the constructor is stored, and each export handler sends its
 * AuditMetadataId with an ExportType to AuditManager.Export. The Excel and CSV handlers first
 * check account activation. When the account is not activated, they show an info dialog and return
 * without exporting. OnSelectNew closes the popup and then unwinds the page stack.
 */
using System;
using App.Forms;
using App.Module.Base.Services;
using App.Module.Forms.Services;
using App.Module.Forms.Tools;
using App.Services;
using QAQC.Service.Core.Models.Audit.Transfer;
using Rg.Plugins.Popup.Extensions;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace App.Module.Forms.Views.Checklist
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FormCompletedPopup : Rg.Plugins.Popup.Pages.PopupPage
    {
        private DbAuditRecord _dbAuditItem;

        public FormCompletedPopup(DbAuditRecord dbAuditItem)
        {
            InitializeComponent();

            AppAnalytics.SelectView(this);
            AppAnalytics.TrackKeyMetric();

            // Tapping outside the popup does not dismiss it, so the user leaves through the button
            // handlers such as OnSelectNew.
            CloseWhenBackgroundIsClicked = false;

            // Kept for the export handlers, which read its AuditMetadataId. A null record would
            // only fail when a handler runs, not here.
            _dbAuditItem = dbAuditItem;
        }

        private async void OnExportPdf(object sender, EventArgs e)
        {
            AuditManager.Export(_dbAuditItem.AuditMetadataId, ExportType.Pdf);
        }

        private async void OnExportExcel(object sender, EventArgs e)
        {
            // An unactivated account gets an info dialog and no export. The PDF handler has no
            // such check.
            if (!AppState.Instance.Activated)
            {
                var dialogService = DependencyService.Get<DialogService>();
                await dialogService.Info("Please upgrade your account to export.");

                return;
            }

            AuditManager.Export(_dbAuditItem.AuditMetadataId, ExportType.Excel);
        }

        private async void OnExportCSV(object sender, EventArgs e)
        {
            if (!AppState.Instance.Activated)
            {
                var dialogService = DependencyService.Get<DialogService>();
                await dialogService.Info("Please upgrade your account to export.");

                return;
            }

            AuditManager.Export(_dbAuditItem.AuditMetadataId, ExportType.Pdf);
        }


        private async void OnSelectNew(object sender, System.EventArgs e)
        {
            // Both calls are awaited, so the popup is removed from the popup stack before the
            // pages are popped back to the root.
            await Navigation.PopPopupAsync();
            await Navigation.PopToRootAsync();
        }
    }
}
