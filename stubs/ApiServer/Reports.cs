// Part of the replacement back end: the daily report route, computed from the imported audits.
using System;
using System.Linq;
using Microsoft.AspNetCore.Builder;
using QAQC.Service.Core.Models.Dashboards.Report;

namespace ApiServer
{
    public static class Reports
    {
        static readonly string[] Ratings = { "Very Good", "Good", "Normal", "Bad" };

        /// <summary>
        /// The audit's first selected answer that reads a rating (any case), or null.
        /// </summary>
        static string Rating(Audit audit) =>
            audit.Form.Pages.SelectMany(p => p.Sections).SelectMany(s => s.Questions).SelectMany(q => q.Answers ?? new())
                .Where(a => a.Selected).Select(a => Ratings.FirstOrDefault(r => string.Equals(r, a.Text?.Trim(), StringComparison.OrdinalIgnoreCase)))
                .FirstOrDefault(r => r != null);

        public static void Map(WebApplication app, Store store)
        {
            // A day's feedbacks: the company's audits imported on the request's date (date parts
            // only) that have a rating.
            app.MapPost("/api/reports/daily", (DailyReportRequest request) =>
            {
                lock (store)
                {
                    var feedbacks = store.Audits
                        .Where(a => a.CompanyId == request.Identity.CompanyId && a.CreationDate.Date == request.Date.Date)
                        .Select(a => (audit: a, rating: Rating(a))).Where(f => f.rating != null).ToList();
                    int Count(string rating) => feedbacks.Count(f => f.rating == rating);
                    return new DailyReportModel
                    {
                        Total = feedbacks.Count,
                        VeryGood = Count("Very Good"),
                        Good = Count("Good"),
                        Normal = Count("Normal"),
                        Bad = Count("Bad"),
                        Forms = feedbacks.GroupBy(f => f.audit.Form.Text).OrderBy(g => g.Key)
                            .Select(g => new FormFeedbackModel { Name = g.Key, Count = g.Count() }).ToList()
                    };
                }
            });
        }
    }
}
