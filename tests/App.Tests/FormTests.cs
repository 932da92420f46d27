/*
 * Exercises the forms tab from end to end. It covers the templates list and its search, delete
 * with confirmation, copying from the library and filtering it, and the server's web editor
 * reached over HTTP. It also runs an audit from a template: its answers, counters and files are
 * kept on the device, and completing it uploads it to the Store. OpenTemplate finds a template's
 * row by its text and opens it by the element number in brackets. Device state is read through
 * DependencyService's DbAuditService and the files under Documents.
 */
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Collections.Generic;
using App.Module.Forms.Services;
using Xamarin.Forms;
using Xunit;

namespace App.Tests
{
    public class FormTests : PhoneTest
    {
        /// <summary>
        /// Takes the first line holding the row text, e.g. "[5] row: picture: form_row / Full
        /// Inspection / Form", and trims it. It then takes the characters between "[" and "]":
        /// IndexOf(']') is 2, so Substring(1, 1) gives "5" and the command is "row 5". With no
        /// screen given it signs in and searches that screen; First throws if the template is not
        /// listed.
        /// </summary>
        string OpenTemplate(string name, string screen = null)
        {
            screen ??= SignIn();
            var row = screen.Split('\n').First(l => l.Contains("row: picture: form_row / " + name));
            return Phone.Do("row " + row.Trim().Substring(1, row.Trim().IndexOf(']') - 1));
        }

        [Fact]
        public void TemplatesListWithSearchAndTheSegmentSwitchesToAudits()
        {
            var screen = SignIn();

            // Sign-in lands on the templates list: Daily Site Check's row has Edit and Delete
            // actions, and only Full Inspection's row shows the auto saved mark.
            Assert.Contains("[4] row: picture: form_row / Daily Site Check / Form / picture: more_than  actions: Edit | Delete", screen);
            Assert.Contains("[5] row: picture: form_row / Full Inspection / Form [auto saved]", screen);
            // "FULL" in capitals still matches Full Inspection, so the search ignores case.
            screen = Phone.Do("type 2 FULL");
            Assert.DoesNotContain("Daily Site Check", screen);
            Assert.Contains("No records found.", Phone.Do("type 2 nothing"));
            // Selecting segment 1 of control 1 switches the list to audits, shown by the Warehouse
            // 3 row.
            Assert.Contains("Warehouse 3 - ", Phone.Do("segment 1 1"));
        }

        [Fact]
        public void DeleteAsksThenDeletesOnTheServer()
        {
            SignIn();

            // Deleting a template asks first; nothing is removed until Yes is answered.
            Assert.Contains("[alert] Confirm: Are you sure?", Phone.Do("action 4 Delete"));
            var screen = Phone.Do("answer Yes");

            Assert.DoesNotContain("Daily Site Check", screen);
            Assert.DoesNotContain(Store.Templates, t => t.Name == "Daily Site Check");
        }

        [Fact]
        public void LibraryCopyReachesTheFormsList()
        {
            // With the server's templates emptied, the signed-in list shows No records found.
            Store.Templates.Clear();
            Phone?.Dispose();
            Assert.Contains("No records found.", SignIn());

            // Tap 3 opens the library; opening row 2 copies Kitchen Hygiene, and Back shows it in
            // the forms list.
            Assert.Contains("row: Kitchen Hygiene", Phone.Do("tap 3"));
            Assert.Contains("Kitchen Hygiene has been added to your forms.", Phone.Do("row 2"));
            Phone.Do("answer Ok");

            Assert.Contains("row: picture: form_row / Kitchen Hygiene / Form", Phone.Do("back"));
        }

        [Fact]
        public void LibraryFilterNarrowsTheLibraryByName()
        {
            Store.Templates.Clear();
            SignIn();
            Phone.Do("tap 3");

            // The Filter toolbar item opens a popup; typing into its element 1 and tapping element
            // 2 narrows the library by name.
            Assert.Contains("[popup] Filter", Phone.Do("toolbar Filter"));
            Phone.Do("type 1 vehicle");
            var screen = Phone.Do("tap 2");

            Assert.Contains("row: Vehicle Check", screen);
            Assert.DoesNotContain("Kitchen Hygiene", screen);
        }

        [Fact]
        public void AddAndEditOpenTheServersEditorWhoseSavesReachTheListAndTheNextAudit()
        {
            // Tap 21 completes the audit and tap 2 in the completion popup goes back to the forms
            // list, the same steps CompletingUploadsTheAuditWithItsLocation checks. That list's
            // toolbar has Add.
            OpenTemplate("Daily Site Check");
            Phone.Do("tap 21");
            Phone.Do("tap 2");
            // The web view prints its address after "web: "; here it is the server's new-form
            // editor for company 1.
            var url = Phone.Do("toolbar Add").Split('\n').First(l => l.StartsWith("web: ")).Substring(5).Trim();
            Assert.EndsWith("/editor/forms/new?companyId=1", url);

            using var client = new HttpClient();
            Assert.Contains("<textarea name=\"questions\"", client.GetStringAsync(url).Result);
            // Posting as the editor page would creates the template. "## " starts a section, and
            // each "Type: text" line is one question.
            var saved = client.PostAsync(url, new FormUrlEncodedContent(new Dictionary<string, string>
            {
                ["name"] = "Gate Check",
                ["questions"] = "## Gate\nYesNo: Gate locked\nSectionLocation: Where"
            })).Result.Content.ReadAsStringAsync().Result;
            Assert.Contains("Saved.", saved);
            // The SectionLocation question gets the location names as its answers, in the order
            // Dock A, Dock B, Warehouse 3.
            Assert.Equal(new[] { "Dock A", "Dock B", "Warehouse 3" }, Store.Templates.Last().Form.Pages[0].Sections[0].Questions[1].Answers.Select(a => a.Text));

            Assert.Contains("row: picture: form_row / Gate Check / Form", Phone.Do("back"));
            // Edit on element 4 opens the same editor with "new" replaced by the template's id 1.
            Assert.Contains("web: " + url.Replace("new", "1"), Phone.Do("action 4 Edit"));
            client.PostAsync(url.Replace("new", "1"), new FormUrlEncodedContent(new Dictionary<string, string>
            {
                ["name"] = "Daily Yard Check",
                ["questions"] = "## General\nYesNo: Fire exits clear\nYesNo: Gate locked"
            })).Wait();
            // The posted text carries no fail condition, weight or tag, yet the edited section
            // keeps 1, 10 and "critical".
            var section = Store.Templates[0].Form.Pages[0].Sections[0];
            Assert.Equal((1, 10, "critical"), (section.FailCondition, section.Weight, section.Questions[0].Tag));

            // Completing the earlier audit lets the renamed template start fresh, so its questions
            // are the edited ones: Gate locked appears and Floors clean is gone.
            var screen = OpenTemplate("Daily Yard Check", Phone.Do("back"));
            Assert.Contains("row: Gate locked", screen);
            Assert.DoesNotContain("Floors clean", screen);
        }

        [Fact]
        public void StartingKeepsTheAuditOnTheDeviceAndTheSecondStartResumesIt()
        {
            var screen = OpenTemplate("Daily Site Check");
            Assert.Contains("== Daily Site Check ==", screen);
            Assert.Contains("-- General", screen);

            // Opening the template again resumes the first audit instead of making another. The
            // checks are one database audit dated today, one folder holding form.xml, and the
            // template kept as Forms/1.xml.
            OpenTemplate("Daily Site Check", Phone.Do("back"));

            Assert.Equal(System.DateTime.Today, DependencyService.Get<DbAuditService>().GetAll().Single().CreationDate.Date);
            var audits = Directory.GetDirectories(Path.Combine(Documents, "Audits"));
            Assert.Single(audits);
            Assert.True(File.Exists(Path.Combine(audits[0], "form.xml")));
            Assert.True(File.Exists(Path.Combine(Documents, "Forms", "1.xml")));
        }

        [Fact]
        public void AnsweringColoursTheChoiceAndUpdatesTheCountersAndHeaders()
        {
            var screen = OpenTemplate("Full Inspection");
            Assert.Contains("picker Inspector: Anna Baker", screen);

            // A tapped choice is printed with its colour. A Fail also recolours its section
            // header, and the counters at elements 64, 66 and 68 update at once.
            Assert.Contains("[3] (Good) #FF6EA968", Phone.Do("tap 3"));
            Assert.Contains("(NA) #FF737373", Phone.Do("tap 24"));
            screen = Phone.Do("tap 23");
            Assert.Contains("(Fail) #FFCC2900", screen);
            Assert.Contains("-- (background #FFCC2900) / Choices", screen);
            Assert.Contains("row: Failed questions / [66] entry: 1", screen);
            Assert.Contains("row: Failed sections / [68] entry: 100", screen);
            Assert.Contains("row: Score / [64] entry: 2", screen);
            // pick 52 1 chooses the second item of picker 52, Afternoon.
            screen = Phone.Do("pick 52 1");
            Assert.Contains("picker Shift: Afternoon", screen);
        }

        [Fact]
        public void LeavingTheChecklistKeepsItsAnswersForTheResume()
        {
            // Sets each kind of answer once (choices by tap, text, picker, time and date) so the
            // resume can be checked for all of them.
            OpenTemplate("Full Inspection");
            Phone.Do("tap 4");
            Phone.Do("tap 9");
            Phone.Do("tap 28");
            Phone.Do("type 50 Rust on gate");
            Phone.Do("pick 52 1");
            Phone.Do("time 60 14:05");
            Phone.Do("date 62 2026-12-10");

            // Back and then reopening resumes the same audit: every answer and both counters come
            // back, and still only one audit folder exists.
            var screen = OpenTemplate("Full Inspection", Phone.Do("back"));

            Assert.Contains("-- (background #FFCC2900) / Choices", screen);
            Assert.Contains("(Average) #FF737373", screen);
            Assert.Contains("(No) #FFCC2900", screen);
            Assert.Contains("(Fail) #FFCC2900", screen);
            Assert.Contains("entry: Rust on gate", screen);
            Assert.Contains("picker Shift: Afternoon", screen);
            Assert.Contains("[60] time: 14:05", screen);
            Assert.Contains("[62] date: 2026-12-10", screen);
            Assert.Contains("row: Failed questions / [66] entry: 2", screen);
            Assert.Contains("row: Failed sections / [68] entry: 5", screen);
            Assert.Single(Directory.GetDirectories(Path.Combine(Documents, "Audits")));
        }

        [Fact]
        public void CompletingUploadsTheAuditWithItsLocation()
        {
            OpenTemplate("Daily Site Check");
            // The picker's answers are ordered Dock A, Dock B, Warehouse 3, so index 2 gives the
            // Warehouse 3 that the uploaded audit carries.
            Phone.Do("pick 3 2");
            Phone.Do("tap 6");
            Phone.Do("pick 13 1");

            // Tap 21 completes and uploads the audit; the popup then offers sharing at 1 and the
            // forms list at 2.
            Assert.Contains("[popup] Audit Completed", Phone.Do("tap 21"));

            var audit = Store.Audits.Last();
            Assert.Equal(("Warehouse 3", 1), (audit.LocationName, audit.UserId));
            Assert.Contains(audit.Form.Pages[0].Sections[0].Questions[3].Answers, a => a.Selected && a.Text == "Good");
            Assert.Contains("[share]", Phone.Do("tap 1"));
            Phone.Do("back");
            Assert.Contains("== Forms ==", Phone.Do("tap 2"));
            // Once the upload has finished the audit, GetNotCompletedAudit(1) gives null.
            Assert.Null(DependencyService.Get<DbAuditService>().GetNotCompletedAudit(1));
        }

        [Fact]
        public void FailedUploadShowsItsMessageAndKeepsTheAuditUnfinished()
        {
            OpenTemplate("Daily Site Check");
            // Stopped off the phone's main thread, which is not turning while this test waits.
            System.Threading.Tasks.Task.Run(() => Server.StopAsync()).Wait();

            // With the server down, the upload fails: the alert shows and the audit stays
            // unfinished on the device.
            Assert.Contains("[alert] Info: Something went wrong.", Phone.Do("tap 21"));
            Assert.NotNull(DependencyService.Get<DbAuditService>().GetNotCompletedAudit(1));
        }
    }
}
