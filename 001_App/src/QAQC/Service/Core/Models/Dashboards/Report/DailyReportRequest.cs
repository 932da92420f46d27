using System;
using QAQC.Service.Core.Models.Identity;

namespace QAQC.Service.Core.Models.Dashboards.Report
{
    /// <summary>
    /// Asks for the report of Date's day (its time is not read).
    /// </summary>
    public class DailyReportRequest
    {
        public IdentityRequest Identity { get; set; }
        public DateTime Date { get; set; }
    }
}
