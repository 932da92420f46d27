/*
 * Switches the app between its signed-in and signed-out states. Login stores the server's user and
 * plan flag in the shared AppState, saves the credentials through the registered
 * CredentialsService, reports the login to analytics, and replaces the root page with five tabs.
 * Each tab is wrapped in its own NavigationPage by Tab. SignOut deletes the saved password, clears
 * CurrentUser and makes the login page the root again.
 */
using App.Forms.Auth.Views;
using App.Forms.Views.Forms;
using App.Forms.Report.Views;
using App.Module.Base.Services;
using App.Module.Base.UI.Services;
using App.Module.Forms.Views;
using App.Module.Settings.Views;
using App.Module.Tasks.Views;
using QAQC.Service.Core.Models.Auth.Api;
using Xamarin.Forms;

namespace App.Forms.Auth.Tools
{
    public static class LoginTool
    {
        /// <summary>
        /// Keeps the signed-in user and the credentials, then shows the app's tabs.
        /// </summary>
        public static void Login(LoginRequest request, LoginResponse response)
        {
            // Login expects a successful response, because User.Email is read below and a null
            // User would throw there.
            AppState.Instance.CurrentUser = response.User;
            AppState.Instance.Activated = response.Activated;

            DependencyService.Get<CredentialsService>().SaveCredentials(request.Email, request.Password);
            AppAnalytics.Login(response.User.Email);

            var tabs = new TabbedPage();
            tabs.Children.Add(Tab(new FormListPage(), "Forms"));
            tabs.Children.Add(Tab(new AuditListPage(), "Audits"));
            tabs.Children.Add(Tab(new TaskListPage(), "Tasks"));
            tabs.Children.Add(Tab(new ReportPage(), "Report"));
            tabs.Children.Add(Tab(new MenuPage(), "Settings"));
            // Replacing MainPage drops the login pages' navigation stack, so Back cannot return to
            // them.
            Application.Current.MainPage = tabs;
        }

        static NavigationPage Tab(Page page, string title)
        {
            page.Title = title;
            // Each tab gets its own navigation stack, so pages pushed from one tab stay in that
            // tab. The title is set on both the page and its wrapper so the tab and the bar both
            // show it.
            return new NavigationPage(page) { Title = title };
        }

        /// <summary>
        /// Forgets the password, keeping the user name for the login page.
        /// </summary>
        public static void SignOut()
        {
            DependencyService.Get<CredentialsService>().DeletePassword();
            AppState.Instance.CurrentUser = null;
            // The login page is wrapped in a NavigationPage so it can push the password page.
            Application.Current.MainPage = new NavigationPage(new LoginStep1Page());
        }
    }
}
