/*
 * Sets up the app by registering dependency services, enabling Intercom and the forms module, then
 * trying an automatic login with saved credentials and showing the first login page if that is not
 * possible. On start it starts App Center analytics and crash reporting and sets up Application
 * Insights.
 */
using App.Module.Base.Services;
using App.Module.Base.UI.Services;
using App.Module.Forms;
using Microsoft.AppCenter;
using Microsoft.AppCenter.Analytics;
using Microsoft.AppCenter.Crashes;
using QAQC.Service.Core.Models.Auth.Api;
using QAQC.Service.Core.Services;
using Xamarin.Forms;

namespace App.FenlaZo
{
    public partial class App : Xamarin.Forms.Application
    {
        public App()
        {
            InitializeComponent();

            // This must run before the DependencyService.Get call below, which needs
            // CredentialsService to be registered.
            RegisterServices();

            IntercomService.Enabled = true;

            FormsModule.Instance.Init();

            var credentialsService = DependencyService.Get<CredentialsService>();
			// A login is tried only when both the user name and the password are non-empty.
			if (!string.IsNullOrEmpty(credentialsService.UserName) && !string.IsNullOrEmpty(credentialsService.Password))
            {
                var authService = new AuthService();
                var request = new LoginRequest()
                {
                    Email = credentialsService.UserName,
                    Password = credentialsService.Password
                };
                var response = authService.Login(request);
                // A null response or a failed login falls through to the login page.
                if (response != null && response.Success)
                {
                    Forms.Auth.Tools.LoginTool.Login(request, response);
                    // On success the constructor returns before the login page is assigned to
                    // MainPage.
                    return;
                }
            }
		    MainPage = new NavigationPage(new Forms.Auth.Views.LoginStep1Page());
        }

        protected override void OnStart()
        {
            base.OnStart();

            // Handle when your app starts
            AppCenter.Start("ios=YOUR_IOS_APPCENTER_SECRET;" +
                            "android=YOUR_ANDROID_APPCENTER_SECRET;",
                typeof(Analytics), typeof(Crashes));

            Module.UI.Base.Services.ApplicationInsightsService.Instance.Setup("YOUR_APPINSIGHTS_INSTRUMENTATION_KEY");
        }

        private void RegisterServices()
        {
            DependencyService.Register<CredentialsService>();
            DependencyService.Register<Services.DialogService>();
            DependencyService.Register<Forms.Services.AppRateService>();

            // Init is called on the instance obtained right after registering AppRateService.
            var appRate = DependencyService.Get<Forms.Services.AppRateService>();
            appRate.Init();
        }

        protected override void OnSleep()
        {
            // Handle when your app sleeps
        }

        protected override void OnResume()
        {
            // Handle when your app resumes
        }
    }
}
