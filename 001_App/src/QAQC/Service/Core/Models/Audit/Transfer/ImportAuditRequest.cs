using System;
using QAQC.Service.Core.Models.Common.Api;
using QAQC.Service.Core.Models.Identity;

namespace QAQC.Service.Core.Models.Audit.Transfer
{
    /// <summary>
    /// A completed audit going up: Data is a zip of its form.xml and content/ folder.
    /// </summary>
    public class ImportAuditRequest
    {
        public IdentityRequest Identity { get; set; }
        public byte[] Data { get; set; }
        public string FormId { get; set; }
        public int FormMetadataId { get; set; }
        public int? LocationId { get; set; }
        public DateTime CreationDate { get; set; }
    }

    /// <summary>
    /// AuditId is the server's id of the stored audit.
    /// </summary>
    public class ImportResponse : OperationResponse
    {
        public int AuditId { get; set; }
    }
}
