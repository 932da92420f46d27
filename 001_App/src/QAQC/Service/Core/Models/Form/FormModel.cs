using System.Collections.Generic;
using QAQC.Service.Core.Models.Form.Page;

namespace QAQC.Service.Core.Models.Form
{
    /// <summary>
    /// A checklist being filled in; kept as form.xml in its audit's folder.
    /// </summary>
    public class FormModel
    {
        public string Id { get; set; }
        public string Text { get; set; }
        public int FormMetadataId { get; set; }
        public int AuditMetadataId { get; set; }
        public List<PageModel> Pages { get; set; }
    }
}
