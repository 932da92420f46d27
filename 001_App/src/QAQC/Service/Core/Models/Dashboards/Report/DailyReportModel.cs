using System.Collections.Generic;

namespace QAQC.Service.Core.Models.Dashboards.Report
{
    /// <summary>
    /// A day's feedbacks: the company's audits imported that day with a selected answer Very Good,
    /// Good, Normal or Bad, counted by that answer and by form.
    /// </summary>
    public class DailyReportModel
    {
        public int Total { get; set; }
        public int VeryGood { get; set; }
        public int Good { get; set; }
        public int Normal { get; set; }
        public int Bad { get; set; }
        public List<FormFeedbackModel> Forms { get; set; } = new List<FormFeedbackModel>();
    }

    public class FormFeedbackModel
    {
        public string Name { get; set; }
        public int Count { get; set; }
    }
}
