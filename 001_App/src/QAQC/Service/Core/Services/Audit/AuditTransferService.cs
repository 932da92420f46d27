using QAQC.Service.Core.Models.Audit.Transfer;
using QAQC.Service.Core.Models.Common.Api;

namespace QAQC.Service.Core.Services.Audit
{
    /// <summary>
    /// Moves audits between the phone and the server. Each call is null when the server cannot
    /// be reached.
    /// </summary>
    public class AuditTransferService : JsonService
    {
        public OperationResponse Send(SendReportRequest request)
        {
            return PostJson<OperationResponse>("api/audits/send", request);
        }

        public ExportResponse Export(ExportAuditRequest request)
        {
            return PostJson<ExportResponse>("api/audits/export", request);
        }

        public ImportResponse Import(ImportAuditRequest request)
        {
            return PostJson<ImportResponse>("api/audits/import", request);
        }
    }
}
