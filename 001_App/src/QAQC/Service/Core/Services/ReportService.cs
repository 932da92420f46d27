using QAQC.Service.Core.Models.Dashboards.Report;

namespace QAQC.Service.Core.Services
{
    public class ReportService : JsonService
    {
        /// <summary>
        /// An empty report when the server cannot be reached.
        /// </summary>
        public DailyReportModel Daily(DailyReportRequest request)
        {
            return PostJson<DailyReportModel>("api/reports/daily", request) ?? new DailyReportModel();
        }
    }
}
