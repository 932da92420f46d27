using QAQC.Service.Core.Models.Identity;

namespace QAQC.Service.Core.Models.Audit.Transfer
{
    /// <summary>
    /// Asks the server to mail the audit's PDF report to Email.
    /// </summary>
    public class SendReportRequest
    {
        public IdentityRequest Identity { get; set; }
        public string Email { get; set; }
        public int AuditMetadataId { get; set; }
    }
}
