/*
 * Backs a daily report screen. It keeps a current date that starts at today and a flat list of
 * rows that the view lays out by each row's Type. Back and Next move the date one day, raise the
 * change and then reload. A load fetches that day's report away from the UI thread, publishes it
 * as Model and replaces RowList with a newly built list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using App.Module.Base.Services;
using App.Module.Forms.Common.Tools;
using QAQC.Service.Core.Models.Dashboards.Report;
using QAQC.Service.Core.Services;
using Xamarin.Forms;

namespace App.Forms.Report.ViewModels
{
    /// <summary>
    /// Type picks the row kind: "dayselector", "summaryrow" or "reportrow". Only report rows get
    /// Name, Value and BackgroundColor, and no code here sets Icon.
    /// </summary>
    public class ReportRowModel
    {
        public string Name { get; set; }
        public string Value { get; set; }
        public string Icon { get; set; }
        public string BackgroundColor { get; set; }
        public string Type { get; set; }
    }
    public class ReportVM : BaseViewModel
    {
        readonly ReportService _reportService = new ReportService();

        public ReportVM()
        {
            CurrentDate = DateTime.Today;
            // Starts empty so bindings have a list before the first load completes.
            RowList = new List<ReportRowModel>();

            OnLoadCommand = new Command(async () =>
            {
                await OnLoadAsync();
            });
            BackCommand = new Command(() => MoveDay(-1));
            NextCommand = new Command(() => MoveDay(1));
        }

        #region comm
        public Command NextCommand { get; set; }
        public Command BackCommand { get; set; }

        public DateTime CurrentDate { get; set; }

        public ICommand OnLoadCommand { get; }
        #endregion

        #region props
        public DailyReportModel Model { get; private set; }

        public List<ReportRowModel> RowList { get; private set; }
        #endregion

        /// <summary>
        /// For example, from a Monday with days = -1, CurrentDate becomes the Sunday before and
        /// that day's report is loaded. The command's async lambda is not awaited here.
        /// </summary>
        void MoveDay(int days)
        {
            CurrentDate = CurrentDate.AddDays(days);
            OnPropertyChanged(nameof(CurrentDate));
            OnLoadCommand.Execute(null);
        }

        /// <summary>
        /// Asks the server for CurrentDate's report and rebuilds the rows: the day selector, the
        /// summary, then one row per form.
        /// </summary>
        private async Task OnLoadAsync()
        {
            var request = new DailyReportRequest()
            {
                Identity = IdentityRequestExt.Get(),
                Date = CurrentDate
            };

            // The service call runs on a thread-pool thread, and the state below is set after it
            // returns.
            var response = await Task.Run(() =>
            {
                return _reportService.Daily(request);
            });

            IsRefreshing = false;
            Model = response;
            OnPropertyChanged(nameof(Model));
            var rows = new List<ReportRowModel>()
            {
                new ReportRowModel() { Type = "dayselector" },
                new ReportRowModel() { Type = "summaryrow" }
            };
            // Each form gives one row whose Value is its Count as text, so three forms make five
            // rows in all.
            rows.AddRange(response.Forms.Select(f => new ReportRowModel()
            {
                Type = "reportrow",
                Name = f.Name,
                Value = f.Count.ToString(),
                BackgroundColor = "#4A5573"
            }));
            // The whole list is replaced rather than edited in place, so the change notification
            // is what makes bindings read it again.
            RowList = rows;
            OnPropertyChanged(nameof(RowList));
        }
    }
}
