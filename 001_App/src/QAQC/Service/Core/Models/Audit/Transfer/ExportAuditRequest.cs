using QAQC.Service.Core.Models.Identity;

namespace QAQC.Service.Core.Models.Audit.Transfer
{
    public class ExportAuditRequest
    {
        public IdentityRequest Identity { get; set; }
        public int AuditMetadataId { get; set; }
        public ExportType Type { get; set; }
    }

    /// <summary>
    /// The exported document; Data is empty when the server refuses the export.
    /// </summary>
    public class ExportResponse
    {
        public byte[] Data { get; set; }
        public string FileName { get; set; }
    }
}
