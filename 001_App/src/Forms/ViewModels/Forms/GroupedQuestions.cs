using System.Collections.Generic;
using QAQC.Service.Core.Models.Form.Question;
using QAQC.Service.Core.Models.Form.Section;

namespace App.Forms.ViewModels.Forms
{
    /// <summary>
    /// One group of the checklist: a section's questions under its header.
    /// </summary>
    public class GroupedQuestions : List<QuestionModel>
    {
        public string LongName { get; set; }
        public string Duration { get; set; }
        public string StateIcon { get; set; }
        public SectionModel Section { get; set; }
    }
}
