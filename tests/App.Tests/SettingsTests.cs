/*
 * Drives the Settings tab and the pages behind its rows through Phone commands, checking both the
 * screens and the server's Store lists. Some tests change Store directly, or set NETWORK_ACCESS to
 * None partway through, to see how the app handles server-side changes and being offline; the base
 * class's Dispose clears NETWORK_ACCESS again. Each alert must be dismissed with an answer command
 * before the page takes more input, which is why every refusal is followed by answer Ok.
 */
using System;
using System.IO;
using System.Linq;
using App.Forms;
using App.Module.Base.UI.Services;
using Xamarin.Forms;
using Xunit;

namespace App.Tests
{
    public class SettingsTests : PhoneTest
    {
        /// <summary>
        /// Signs in, opens the Settings tab and taps one of its rows (2 is the account, 3 Team, 4
        /// Locations, 5 Library, 6 Support, 7 Sign Out).
        /// </summary>
        string Settings(int row = 0)
        {
            SignIn();
            var screen = Phone.Do("tab Settings");
            // Row 0 means no row is tapped, and the Settings screen itself is returned.
            return row == 0 ? screen : Phone.Do("row " + row);
        }

        [Fact]
        public void AccountRowShowsTheFreePlansExportsKeepsThemOfflineAndOpensTheProfile()
        {
            var screen = Settings();

            Assert.Contains("[2] row: picture: avatar.png / Anna Baker / anna@example.com / ", screen);
            Assert.Contains("[7] row: picture: logout.png / Sign Out", screen);
            // A higher export count on the server appears after a refresh of control 1. Offline,
            // the refresh keeps showing the last figure, 3, even though the server now holds 4.
            Store.Companies[0].ExportCount = 3;
            Assert.Contains("Free Account / 3/10 PDF Exports", Phone.Do("refresh 1"));
            Environment.SetEnvironmentVariable("NETWORK_ACCESS", "None");
            Store.Companies[0].ExportCount = 4;
            Assert.Contains("Free Account / 3/10 PDF Exports", Phone.Do("refresh 1"));
            // While still offline, opening the account row must report the profile-updated alert.
            Assert.Contains("[alert] Info: Profile updated successfully", Phone.Do("row 2"));
        }

        [Fact]
        public void NewUserIsRefusedUntilEachFieldPassesAndOwnAccountCannotBeDeleted()
        {
            Settings(3);
            Phone.Do("toolbar Add");

            Assert.Contains("[alert] Alert: Please enter name.", Phone.Do("tap 4"));
            // Each pair is the entry that clears one refusal, followed by the alert the next Save
            // (tap 4) must give. Each tap reports the first field still failing; for example, once
            // the name is typed, the empty email is reported next.
            foreach (var (typed, refusal) in new[]
            {
                ("type 1 Cleo Dunn", "Alert: Please enter email."),
                ("type 2 cleo", "Info: Email format is not correct."),
                ("type 2 ben@example.com", "Alert: Please enter password."),
                ("type 3 12345", "Alert: Password has to be atleast 6 symbols."),
                ("type 3 secret1", "Alert: This email is already used by another account.")
            })
            {
                // Dismisses the previous alert; without this, the typing and tapping that follow
                // would not reach the page.
                Phone.Do("answer Ok");
                Phone.Do(typed);
                Assert.Contains("[alert] " + refusal, Phone.Do("tap 4"));
            }
            // Changing only the email to an unused address lets the save through, since every
            // other field already passes.
            Phone.Do("answer Ok");
            Phone.Do("type 2 cleo@example.com");

            Assert.Contains("[4] row: picture: avatar.png / Cleo Dunn / cleo@example.com", Phone.Do("tap 4"));
            var user = Store.Users.Single(u => u.Email == "cleo@example.com");
            // The new user belongs to company 1, keeps the password exactly as typed and gets the
            // User role.
            Assert.Equal((1, "secret1", "User"), (user.CompanyId, user.Password, user.Role));
            // Deleting the signed-in user's own row (2) is refused, and the list is unchanged
            // after the alert. Store holds the two users it started with plus the new one.
            Assert.Contains("[alert] Alert: You cannot delete your account.", Phone.Do("action 2 Delete"));
            Assert.Contains("[2] row: picture: avatar.png / Anna Baker", Phone.Do("answer Ok"));
            Assert.Equal(3, Store.Users.Count);
        }

        [Fact]
        public void UserEditChangesTheNameOnlyAndDeleteWorksFromThePageAndTheRow()
        {
            // Added straight to Store before sign-in, so the Team list loads this user as row 4.
            Store.Users.Add(new ApiServer.User { Id = 3, CompanyId = 1, Name = "Cleo Dunn", Email = "cleo@example.com", Password = "cleo-pass", Role = "User" });
            var screen = Settings(3);
            Assert.Contains("[4] row: picture: avatar.png / Cleo Dunn", screen);

            screen = Phone.Do("row 3");
            // Email and password are disabled on the edit page, so only the name changes; the
            // stored email and password must stay as they were.
            Assert.Contains("[2] entry: ben@example.com (disabled)", screen);
            Assert.Contains("[3] entry: (Password) (disabled)", screen);
            Phone.Do("type 1 Ben Cartwright");
            Assert.Contains("[3] row: picture: avatar.png / Ben Cartwright / ben@example.com", Phone.Do("toolbar Save"));
            var ben = Store.Users.Single(u => u.Id == 2);
            Assert.Equal(("Ben Cartwright", "ben@example.com", "ben-pass"), (ben.Name, ben.Email, ben.Password));

            Phone.Do("row 3");
            // Tap 5 on the edit page is Delete. After confirmation the page returns to the list,
            // where the next user moves up to row 3.
            Assert.Contains("[alert] Confirm: Are you sure?", Phone.Do("tap 5"));
            Assert.Contains("[3] row: picture: avatar.png / Cleo Dunn", Phone.Do("answer Yes"));
            Phone.Do("action 3 Delete");
            screen = Phone.Do("answer Yes");
            Assert.Contains("== Team ==", screen);
            Assert.DoesNotContain("[3] row", screen);
            // After both deletes, only user 1, the signed-in account, remains.
            Assert.Equal(new[] { 1 }, Store.Users.Select(u => u.Id));
        }

        [Fact]
        public void LocationsAreCreatedEditedAndDeletedFromThePageAndTheRow()
        {
            Settings(4);
            Phone.Do("toolbar Add");

            // On the new-location page, Save is tap 3, and it refuses an empty name.
            Assert.Contains("[alert] Alert: Please enter location name.", Phone.Do("tap 3"));
            Phone.Do("answer Ok");
            Phone.Do("type 1 Gate House");
            Phone.Do("type 2 5 Quay Road");
            Assert.Contains("[5] row: picture: location_row_icon / Gate House / Location", Phone.Do("tap 3"));
            Phone.Do("row 3");
            Phone.Do("type 1 Dock Bee");
            Phone.Do("type 2 4 Quay Road");
            Assert.Contains("[3] row: picture: location_row_icon / Dock Bee / Location", Phone.Do("toolbar Save"));
            // An edit replaces its entry in place and a new location is appended, so Store keeps
            // its order: the edited entry stays second and the new one comes last.
            Assert.Equal(new[] { "Dock A, 1 Quay Road", "Dock Bee, 4 Quay Road", "Warehouse 3, 12 Harbour Street", "Gate House, 5 Quay Road" },
                Store.Locations.Select(l => l.Name + ", " + l.Address));

            Phone.Do("row 3");
            Phone.Do("tap 4");
            // Deleting from the edit page moves Warehouse 3 up to row 3. Deleting row 2 from the
            // list then leaves only Warehouse 3 and the new location.
            Assert.Contains("[3] row: picture: location_row_icon / Warehouse 3", Phone.Do("answer Yes"));
            Phone.Do("action 2 Delete");
            var screen = Phone.Do("answer Yes");
            Assert.Contains("[2] row: picture: location_row_icon / Warehouse 3 / Location", screen);
            Assert.Equal(new[] { "Warehouse 3", "Gate House" }, Store.Locations.Select(l => l.Name));

            Phone.Do("row 3");
            // The location is removed on the server while its edit page is open. Save is then
            // refused, and the page keeps the typed name.
            Store.Locations.RemoveAll(l => l.Name == "Gate House");
            Phone.Do("type 1 Gate Lodge");
            Assert.Contains("[alert] Alert: No such location.", Phone.Do("toolbar Save"));
            Assert.Contains("[1] entry: Gate Lodge", Phone.Do("answer Ok"));
        }

        [Fact]
        public void SupportMessageGoesToTheOutboxAndOfflineThePopupStaysClosed()
        {
            Settings();
            // With NETWORK_ACCESS set to None, the Support row opens no popup; clearing the
            // variable before the next tap restores the normal path.
            Environment.SetEnvironmentVariable("NETWORK_ACCESS", "None");
            Assert.DoesNotContain("[popup]", Phone.Do("row 6"));
            Environment.SetEnvironmentVariable("NETWORK_ACCESS", null);

            var screen = Phone.Do("row 6");
            Assert.Contains("[2] entry: Anna Baker", screen);
            Assert.Contains("[3] entry: anna@example.com", screen);
            Phone.Do("type 4 The export stops at ten.");
            Assert.Contains("[alert] Info: Message has been sent successfully.", Phone.Do("tap 5"));
            Assert.StartsWith("tabs:", Phone.Do("answer Ok"));
            // The server writes the message into a numbered folder under the outbox path the base
            // class passed it. This first message lands in 0001, with a From line built from the
            // account's name and email.
            var message = File.ReadAllText(Path.Combine(Home, "outbox", "0001", "message.txt"));
            Assert.Contains("From: Anna Baker <anna@example.com>\n\nThe export stops at ten.", message);
        }

        [Fact]
        public void SignOutForgetsThePasswordAndShowsTheLoginPageWithTheEmail()
        {
            // Row 7 signs out straight to the login page. The saved user name is kept, while the
            // password and the current user are cleared.
            var screen = Settings(7);

            Assert.Contains("Enter your email to continue", screen);
            Assert.Contains("[1] entry: anna@example.com", screen);
            var credentials = DependencyService.Get<CredentialsService>();
            Assert.Equal(("anna@example.com", null), (credentials.UserName, credentials.Password));
            Assert.Null(AppState.Instance.CurrentUser);
        }
    }
}
