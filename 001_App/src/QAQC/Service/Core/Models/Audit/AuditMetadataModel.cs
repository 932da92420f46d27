using System;

namespace QAQC.Service.Core.Models.Audit
{
    /// <summary>
    /// A completed audit as the server lists it.
    /// </summary>
    public class AuditMetadataModel
    {
        public int Id { get; set; }
        public string FormName { get; set; }
        public string LocationName { get; set; }
        public DateTime CreationDate { get; set; }
    }
}
