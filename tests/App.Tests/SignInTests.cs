/*
 * Covers sign-in, from the email and password pages through to the tabs, and what a second launch
 * does with saved credentials. Each test starts from an emptied home, so the first Launch shows
 * the login page; SignIn types into control 1 and taps 2 on each of the two pages. Results are
 * checked through CredentialsService, AppState and, for the logged event, the Java calls
 * JniRecorder records.
 */
using System.IO;
using Android.Runtime;
using App.Forms;
using App.Forms.Services;
using App.Module.Base.UI.Services;
using App.Module.Forms.Common.Tools;
using Xamarin.Forms;
using Xunit;

namespace App.Tests
{
    public class SignInTests : PhoneTest
    {
        [Fact]
        public void EmailAndPasswordReachTheTabs()
        {
            var screen = SignIn();

            Assert.StartsWith("tabs:", screen);
            Assert.IsType<TabbedPage>(Phone.App.MainPage);
            Assert.Equal("Anna Baker", AppState.Instance.CurrentUser.Name);
            Assert.False(AppState.Instance.Activated);
            var credentials = DependencyService.Get<CredentialsService>();
            Assert.Equal(("anna@example.com", "anna-pass"), (credentials.UserName, credentials.Password));
        }

        [Fact]
        public void SignInLogsTheEmailThroughTheIntercomBinding()
        {
            // JniRecorder.Calls is static and shared with other tests, so it is cleared before
            // signing in.
            JniRecorder.Calls.Clear();

            SignIn();

            Assert.Contains(JniRecorder.Calls, call => call.ToString().StartsWith(
                "io/intercom/android/sdk/api/Api.logEvent(Ljava/lang/String;Ljava/util/Map;)V (\"qaqc\", {\"email\": \"anna@example.com\"})"));
        }

        [Fact]
        public void EmptyEmailShowsAnAlertAndStays()
        {
            Launch();

            Assert.Contains("[alert] Alert: Please enter your email.", Phone.Do("tap 2"));
            Assert.Contains("Enter your email to continue", Phone.Do("answer Ok"));
        }

        [Fact]
        public void WrongPasswordShowsTheServersMessageAndStays()
        {
            var screen = SignIn(password: "nope");

            Assert.Contains("[alert] Alert: Wrong email or password.", screen);
            // Dismissing the server's message leaves the password page open, and no password is
            // saved.
            Assert.Contains("== Password ==", Phone.Do("answer Ok"));
            Assert.Null(DependencyService.Get<CredentialsService>().Password);
        }

        [Fact]
        public void SecondLaunchSignsInSilentlyAndCountsTheUse()
        {
            SignIn();

            // The second Launch signs in from the saved credentials without any typing. The use
            // counter in Documents/stat.xml counts both launches, giving 2.
            Assert.StartsWith("tabs:", Launch());
            var stat = StorageManager.Load<AppRateStat>(Path.Combine(Home, "Documents", "stat.xml"));
            Assert.Equal(2, stat.UsesCount);
        }

        [Fact]
        public void RefusedSavedCredentialsShowTheLoginPageWithTheEmail()
        {
            Launch();
            // These credentials are saved directly, then refused by the server on the next launch,
            // so the login page opens with that email filled in.
            DependencyService.Get<CredentialsService>().SaveCredentials("ben@example.com", "old-pass");

            var screen = Launch();

            Assert.Contains("Enter your email to continue", screen);
            Assert.Contains("entry: ben@example.com", screen);
        }
    }
}
