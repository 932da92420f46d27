using System.IO;
using System.Linq;
using ClosedXML.Excel;
using PdfSharpCore.Pdf.IO;
using Xunit;

namespace App.Tests
{
    public class AuditTests : PhoneTest
    {
        /// <summary>
        /// This is where the exported PDF lands; the offline and over-limit tests check that it is
        /// never written.
        /// </summary>
        string SharedFile => Path.Combine(Home, "sdcard", "cache", "audit.pdf");
        string SharedWorkbook => Path.Combine(Home, "sdcard", "cache", "audit.xlsx");

        /// <summary>
        /// Types the search into element 1, then opens element 3, which is the first row of the
        /// narrowed list, and returns that screen.
        /// </summary>
        string OpenAudit(string search)
        {
            SignIn();
            Phone.Do("tab Audits");
            Phone.Do("type 1 " + search);
            return Phone.Do("row 3");
        }

        [Fact]
        public void ListShowsTheUsersAuditsNewestFirstAndSearchNarrowsIt()
        {
            SignIn();
            var screen = Phone.Do("tab Audits");

            // Element numbers give the order: Warehouse 3 sits at 3, above Dock A at 4, and Dock B
            // must not appear at all.
            Assert.Contains("[3] row: picture: forms_audit_row / Daily Site Check / Warehouse 3 - ", screen);
            Assert.Contains("[4] row: picture: forms_audit_row / Daily Site Check / Dock A - ", screen);
            Assert.DoesNotContain("Dock B", screen);
            // The lower-case "dock" still matches "Dock A", leaving a single row, so nothing is
            // listed at element 4.
            screen = Phone.Do("type 1 dock");
            Assert.Contains("[3] row: picture: forms_audit_row / Daily Site Check / Dock A - ", screen);
            Assert.DoesNotContain("[4] row", screen);
            Assert.Contains("No records found", Phone.Do("type 1 nothing like it"));
        }

        [Fact]
        public void DeleteRemovesTheAuditOnTheServerAndFromTheList()
        {
            SignIn();
            Phone.Do("tab Audits");

            // No confirmation is answered, so choosing Delete from the row's actions removes the
            // audit at once.
            var screen = Phone.Do("action 3 Delete");

            Assert.DoesNotContain("Warehouse 3", screen);
            Assert.DoesNotContain(Store.Audits, a => a.LocationName == "Warehouse 3");
            // Refreshing through element 2 shows Dock A still listed, so only the chosen audit was
            // deleted.
            Assert.Contains("Dock A", Phone.Do("refresh 2"));
        }

        [Fact]
        public void EmailReportSendsThePdfToTheTypedAddress()
        {
            OpenAudit("ware");
            Assert.Contains("entry: anna@example.com", Phone.Do("tap 1"));
            Phone.Do("type 2 boss@example.com");

            Assert.Contains("Report has been sent successfully.", Phone.Do("tap 3"));
            // Dismissing the success alert goes back to the audit screen.
            Assert.Contains("== Audit ==", Phone.Do("answer Ok"));
            // The first message sent is stored in outbox/0001, as message.txt beginning with its
            // To line, with the report PDF beside it.
            var message = Path.Combine(Home, "outbox", "0001");
            Assert.StartsWith("To: boss@example.com", File.ReadAllText(Path.Combine(message, "message.txt")));
            Assert.Contains("Warehouse 3", PdfReader.Open(Path.Combine(message, "report.pdf")).Info.Title);
        }

        [Fact]
        public void ExportSharesAPdfAndAnExcelFileOfTheAudit()
        {
            OpenAudit("ware");
            Android.Content.Intent shared = null;
            // The handler captures the share intent so its flags can be checked. It is removed
            // right after the tap so the static event does not keep it.
            System.Action<Android.Content.Intent> started = intent => shared = intent;
            Android.Content.Context.ActivityStarted += started;

            var screen = Phone.Do("tap 2");
            Android.Content.Context.ActivityStarted -= started;
            Assert.Equal(Android.Content.ActivityFlags.GrantReadUriPermission | Android.Content.ActivityFlags.ClearTop | Android.Content.ActivityFlags.NewTask, shared.Flags);
            Assert.Contains("[share] QAQC Auditor: Audit Export", screen);
            Assert.Contains("type: application/pdf", screen);
            Assert.Contains("Warehouse 3", PdfReader.Open(SharedFile).Info.Title);
            Phone.Do("back");
            Assert.Contains("stream: content://" + SharedWorkbook, Phone.Do("tap 3"));
            using var workbook = new XLWorkbook(File.OpenRead(SharedWorkbook));
            var rows = workbook.Worksheet(1).RowsUsed().Select(r => r.Cell(3).GetString()).ToList();
            Assert.Contains("Spill near bay 4", rows);
            // The PDF and the Excel export each count once, so the count is 2 after both.
            Assert.Equal(2, Store.Companies[0].ExportCount);
        }

        [Fact]
        public void ExportOfflineShowsTheNoInternetMessage()
        {
            OpenAudit("ware");
            // The variable is set after the audit is opened, so only the export sees "None" and
            // answers with the no-internet alert.
            System.Environment.SetEnvironmentVariable("NETWORK_ACCESS", "None");

            Assert.Contains("[alert] Info: No internet connection.", Phone.Do("tap 2"));
            Assert.False(File.Exists(SharedFile));
        }

        [Fact]
        public void ExportPastThePlansLimitIsRefused()
        {
            OpenAudit("ware");
            // With the count already at the limit, the next export is refused: the screen stays on
            // the audit, no share sheet opens and no file is written.
            Store.Companies[0].ExportCount = Store.Companies[0].ExportLimit;

            var screen = Phone.Do("tap 2");

            Assert.Contains("== Audit ==", screen);
            Assert.DoesNotContain("[share]", screen);
            Assert.False(File.Exists(SharedFile));
        }
    }
}
