/*
 * One page of a form: its id, its text and the sections shown on it.
 */
using System.Collections.Generic;
using QAQC.Service.Core.Models.Form.Section;

namespace QAQC.Service.Core.Models.Form.Page
{
    public class PageModel
    {
        public string Id { get; set; }
        public string Text { get; set; }
        public List<SectionModel> Sections { get; set; }
    }
}
