/*
 * Backs an audit screen whose four commands all act on the audit metadata id given at
 * construction. Email opens a popup whose view model gets that id and the current user's address.
 * The two export commands pass the id with a PDF or Excel export type to AuditManager.Export.
 * Close pops this page off the navigation stack.
 */
using App.FenlaZo.Audit.Views;
using App.Forms;
using App.Module.Forms.Tools;
using QAQC.Service.Core.Models.Audit.Transfer;
using QAQC.Service.Core.Models.Common.Api;
using QAQC.Service.Core.Services.Audit;
using Rg.Plugins.Popup.Extensions;
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

namespace App.FenlaZo.Audit.ViewModels
{
    public class AuditVM : BaseViewModel
    {
        /// <summary>
        /// Set only in the constructor; every command uses it to choose the audit.
        /// </summary>
        int _auditMetadataId;

        public ICommand OnEmailReportCommand { get; }
        public ICommand OnExportReportCommand { get; }
        public ICommand OnExportExcelCommand { get; }
        public ICommand OnCloseCommand { get; }

        public AuditVM(int auditMetadataId)
        {
            _auditMetadataId = auditMetadataId;

            OnEmailReportCommand = new Command(async (param) => { await OnEmailReport(param); });
            OnExportReportCommand = new Command(async (param) => { await OnExportPdf(param); });
            OnExportExcelCommand = new Command(async (param) => { await OnExportExcel(param); });
            OnCloseCommand = new Command(async (param) => { await OnClose(param); });
        }

        async Task OnEmailReport(object param)
        {
            var vm = new EmailReportVM(_auditMetadataId);
            vm.WindowTitle = "Email Report";
            // Only a default: EmailReportVM reads Email when send runs, so any later change is
            // what gets sent.
            vm.Email = AppState.Instance.CurrentUser.Email;

            var page = new EmailReportPopup(vm);
            await Navigation.PushPopupAsync(page);

        }

        async Task OnExportPdf(object param)
        {
            AuditManager.Export(_auditMetadataId, ExportType.Pdf);
        }

        async Task OnExportExcel(object param)
        {
            AuditManager.Export(_auditMetadataId, ExportType.Excel);
        }

        async Task OnClose(object param)
        {
            // Pops the audit page itself; the email popup closes with PopPopupAsync instead.
            await Navigation.PopAsync();
        }
    }
}
