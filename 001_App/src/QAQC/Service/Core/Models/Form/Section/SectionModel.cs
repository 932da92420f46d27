using System.Collections.Generic;
using QAQC.Service.Core.Models.Form.Question;

namespace QAQC.Service.Core.Models.Form.Section
{
    public class SectionModel
    {
        public string Id { get; set; }
        public string Text { get; set; }
        public int Order { get; set; }
        public int Weight { get; set; }
        public int PassCondition { get; set; }
        /// <summary>
        /// How many failed questions fail the section; FailCondition.None means it never fails.
        /// </summary>
        public int FailCondition { get; set; }
        public List<QuestionModel> Questions { get; set; }
    }

    public static class FailCondition
    {
        public const int None = 0;
    }
}
