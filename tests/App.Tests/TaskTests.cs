/*
 * Exercises the Tasks tab: the list loaded from the server's Store, search, and the add, edit and
 * delete pages. Store is changed while the app is open, so a refresh or save has to go to the
 * server to see the change. The numbers in pick commands are picker positions, so pick 4 1 chooses
 * the second location, which Store holds as location id 2.
 */
using System.Linq;
using System.Net.Http;
using QAQC.Service.Core.Models.Task;
using Xunit;

namespace App.Tests
{
    public class TaskTests : PhoneTest
    {
        string OpenTasks()
        {
            SignIn();
            return Phone.Do("tab Tasks");
        }

        [Fact]
        public void ListShowsTheCompanysTasksRefreshesAndSearchNarrowsItByTitle()
        {
            var screen = OpenTasks();

            Assert.Contains("[3] row: Repair the loading ramp / Dock A / Open", screen);
            Assert.Contains("[5] row: Clear the fire exit / Dock B / Closed", screen);
            // Removing the first task on the server shows up only after a refresh of control 2.
            Store.Tasks.RemoveAt(0);
            Assert.DoesNotContain("loading ramp", Phone.Do("refresh 2"));
            // Search ignores case: LIGHT finds the broken light task and leaves only that row.
            screen = Phone.Do("search 1 LIGHT");
            Assert.Contains("[3] row: Replace the broken light / Warehouse 3 / Open", screen);
            Assert.DoesNotContain("[4] row", screen);
            screen = Phone.Do("search 1 nothing like it");
            Assert.Contains("No records found", screen);
            Assert.Contains("== Action ==", Phone.Do("tap 2"));
        }

        [Fact]
        public void NewTaskNeedsATitleAndIsCreatedWithItsLocationAndPicture()
        {
            OpenTasks();
            Phone.Do("toolbar Add");

            Assert.Contains("[alert] Alert: Please enter a title.", Phone.Do("tap 6"));
            Phone.Do("answer Ok");
            // The refused save creates nothing, and Store still holds its three tasks.
            Assert.Equal(3, Store.Tasks.Count);
            Phone.Do("type 1 Fix the gate");
            Phone.Do("tap 2");
            Phone.Do("answer Camera");
            Phone.Do("pick 4 1");
            var screen = Phone.Do("tap 6");

            var task = Store.Tasks.Single(t => t.Title == "Fix the gate");
            Assert.Equal((TaskStatus.Open, 2, "Dock B"), (task.Status, task.LocationId, task.LocationName));
            Assert.Contains($"[6] row: picture: {task.PicturePath} / Fix the gate / Dock B / Open", screen);
            // PicturePath is a URL the test fetches. Its first two bytes, FF D8, are the JPEG
            // start-of-image marker, so the camera picture was stored as JPEG.
            using var jpeg = new HttpClient().Send(new HttpRequestMessage(HttpMethod.Get, task.PicturePath)).Content.ReadAsStream();
            Assert.Equal((0xFF, 0xD8), (jpeg.ReadByte(), jpeg.ReadByte()));
        }

        [Fact]
        public void EditSavesTheStatusAndLocation()
        {
            OpenTasks();
            // The location picker lists Dock A, Dock B and Warehouse 3 at positions 0 to 2. So
            // pick 4 2 selects Warehouse 3, stored as location id 3, while pick 3 1 sets the
            // status to Closed.
            Assert.Contains("picker : Dock A of 0=Dock A, 1=Dock B, 2=Warehouse 3", Phone.Do("row 3"));
            Phone.Do("pick 3 1");
            Phone.Do("pick 4 2");

            var screen = Phone.Do("toolbar Save");

            Assert.Contains("[3] row: Repair the loading ramp / Warehouse 3 / Closed", screen);
            var task = Store.Tasks.Single(t => t.Id == 1);
            Assert.Equal((TaskStatus.Closed, 3), (task.Status, task.LocationId));
        }

        [Fact]
        public void DeleteAsksThenRemovesTheTaskAndANewOneJustCloses()
        {
            OpenTasks();
            Phone.Do("row 4");

            Assert.Contains("[alert] Confirm: Are you sure?", Phone.Do("tap 5"));
            var screen = Phone.Do("answer Yes");

            Assert.DoesNotContain("broken light", screen);
            Assert.DoesNotContain(Store.Tasks, t => t.Id == 2);
            Phone.Do("toolbar Add");
            // On a new task, tap 5 closes the page without creating anything, so the count stays
            // at two after the delete.
            Assert.Contains("== Tasks ==", Phone.Do("tap 5"));
            Assert.Equal(2, Store.Tasks.Count);
        }
    }
}
