/*
 * Checks the Report tab's per-day feedback figures, which come from the audits in the server's
 * Store. One test creates and rates an audit through the app; the others write one straight into
 * Store with Upload, dated as needed. The tests move between days with Back (control 3) and Next
 * (control 4). Each figures row gives the day's total, then counts for VERY GOOD, GOOD, NORMAL and
 * BAD, and a form row appears only when that form has counted feedback on that day.
 */
using System;
using System.Collections.Generic;
using QAQC.Service.Core.Models.Form;
using QAQC.Service.Core.Models.Form.Answer;
using QAQC.Service.Core.Models.Form.Page;
using QAQC.Service.Core.Models.Form.Question;
using QAQC.Service.Core.Models.Form.Section;
using Xunit;

namespace App.Tests
{
    public class ReportTests : PhoneTest
    {
        /// <summary>
        /// Builds the header text: abbreviated weekday, two-digit day of month and abbreviated
        /// month name, in the current culture.
        /// </summary>
        static string Day(DateTime date) => date.ToString("ddd, dd MMM");

        /// <summary>
        /// An audit imported on another day can't be uploaded through the app today: it goes
        /// straight into the server's store as an upload stores it (imported at creationDate), with
        /// one "Overall impression" answer selected.
        /// </summary>
        void Upload(DateTime creationDate, string answer)
        {
            // The selected answer's text decides the figures. Here "Bad" is counted under BAD,
            // while "Excellent" is counted nowhere, as the zero-feedback test shows.
            var question = new QuestionModel { Text = "Overall impression", Type = QuestionType.radio_buttons, Answers = new List<AnswerModel> { new AnswerModel { Text = answer, Selected = true } } };
            var section = new SectionModel { Questions = new List<QuestionModel> { question } };
            // Written straight into the Store list before the app signs in, so the app sees it
            // only through the report it fetches.
            Store.Audits.Add(new ApiServer.Audit
            {
                Id = 4, CompanyId = 1, UserId = 1, FormMetadataId = 2, LocationName = "Dock A", CreationDate = creationDate,
                Form = new FormModel { Text = "Visitor Feedback", FormMetadataId = 2, Pages = new List<PageModel> { new PageModel { Sections = new List<SectionModel> { section } } } }
            });
        }

        string OpenReport()
        {
            SignIn();
            return Phone.Do("tab Report");
        }

        [Fact]
        public void TodaysReportCountsAnUploadWithARating()
        {
            SignIn();
            Phone.Do("row 4");
            // Picking option 1 on control 13 gives a rating that is later counted once under GOOD.
            // The two taps that follow must leave the audit in Store before the Report tab is
            // opened.
            Phone.Do("pick 13 1");
            Phone.Do("tap 21");
            Phone.Do("tap 2");

            var screen = Phone.Do("tab Report");

            // The header row puts Back at control 3 and Next at control 4 around the date being
            // shown.
            Assert.Contains($"[2] row: [3] (Back) / picture: calendar / {Day(DateTime.Today)} / [4] (Next)", screen);
            Assert.Contains("[5] row: Feedbacks Today / 1 / VERY GOOD / 0 / GOOD / 1 / NORMAL / 0 / BAD / 0", screen);
            Assert.Contains("[6] row: picture: rate_row_form / Daily Site Check / Report / 1", screen);
        }

        [Fact]
        public void BackAndNextChangeTheDayAndItsFigures()
        {
            Upload(DateTime.Now.AddDays(-1), "Bad");
            OpenReport();

            // Back moves to yesterday, where the Bad answer counts under BAD and the imported form
            // gets a row. Next returns to today, which has no counted audits.
            var screen = Phone.Do("tap 3");
            Assert.Contains(Day(DateTime.Today.AddDays(-1)), screen);
            Assert.Contains("Feedbacks Today / 1 / VERY GOOD / 0 / GOOD / 0 / NORMAL / 0 / BAD / 1", screen);
            Assert.Contains("Visitor Feedback / Report / 1", screen);
            screen = Phone.Do("tap 4");
            Assert.Contains(Day(DateTime.Today), screen);
            Assert.Contains("Feedbacks Today / 0 / VERY GOOD / 0 / GOOD / 0 / NORMAL / 0 / BAD / 0", screen);
            Assert.DoesNotContain("Visitor Feedback", screen);
        }

        [Fact]
        public void ADayWithoutFeedbacksShowsZerosAndNoFormRows()
        {
            // Imported today, but its selected answer is no rating.
            Upload(DateTime.Now, "Excellent");

            var screen = OpenReport();

            Assert.Contains("Feedbacks Today / 0 / VERY GOOD / 0 / GOOD / 0 / NORMAL / 0 / BAD / 0", screen);
            // When nothing is counted, no form row is drawn, so the list ends before control 6.
            Assert.DoesNotContain("[6] row", screen);
        }
    }
}
