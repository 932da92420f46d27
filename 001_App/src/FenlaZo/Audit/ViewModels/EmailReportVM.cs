/*
 * Drives the email-report popup. Its send command builds a SendReportRequest from the caller
 * identity, the Email address and the audit metadata id. It then runs AuditTransferService.Send
 * behind a busy indicator. On success it closes the popup and confirms; otherwise it shows a
 * support message. Close just dismisses the popup.
 */
using App.FenlaZo.Tools;
using App.Forms;
using App.Module.Forms.Common.Tools;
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
    public class EmailReportVM : BaseViewModel
    {
        public string WindowTitle
        {
            get; set;
        }
        public string Email
        {
            get; set;
        }
        public ICommand OnSendCommand { get; }
        public ICommand OnCloseCommand { get; }

        /// <summary>
        /// Supplied by AuditVM and sent unchanged as AuditMetadataId.
        /// </summary>
        int _auditMetadataId;

        public EmailReportVM(int auditMetadataId)
        {
            _auditMetadataId = auditMetadataId;

            OnSendCommand = new Command(async (p) => { await OnSend(p); });
            OnCloseCommand = new Command(async (p) => { await OnClose(p); });
        }


        async Task OnSend(object param)
        {
            var service = new AuditTransferService();
            var request = new SendReportRequest()
            {
                Identity = IdentityRequestExt.Get(),
                Email = Email,
                AuditMetadataId = _auditMetadataId,
            };

            // Send runs inside RunWithIndicator with an empty message, and its OperationResponse
            // comes back as result.
            var result = await DialogService.RunWithIndicator<OperationResponse>("", () =>
            {
              return service.Send(request);
            });
            // A null result and a response with Success false both take the error branch, which
            // leaves the popup open.
            if (result != null && result.Success)
            {
                // Closed before the confirmation, so the info dialog appears after the popup is
                // gone.
                await Navigation.PopPopupAsync();

                await DialogService.Info("Report has been sent successfully.");
            }
            else
            {
                await DialogService.Info("Something went wrong. Please contact technical support.");
            }
        }

        async Task OnClose(object param)
        {
            await Navigation.PopPopupAsync();
        }
    }
}
