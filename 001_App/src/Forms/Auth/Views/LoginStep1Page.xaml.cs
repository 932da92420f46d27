/*
 * Sets up the first login step: builds the view model, gives it this page's Navigation, makes it
 * the binding context, and pre-fills the email entry with any saved user name. The login button
 * then hands a request carrying only the typed email to the view model's login command.
 */
using App.Forms.Auth.ViewModels;
using QAQC.Service.Core.Models.Auth.Api;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using App.Module.Base.Services;
using App.Module.Base.UI.Services;

namespace App.Forms.Auth.Views
{
    public partial class LoginStep1Page : ContentPage
    {
        LoginStep1VM _vm;

        public LoginStep1Page()
        {
            InitializeComponent();

            AppAnalytics.SelectView(this);

            Title = "Digital Inspections";
            _vm = new LoginStep1VM();
            _vm.Navigation = Navigation;
            BindingContext = _vm;


            // Set saved email address
            CredentialsService credentialsService = DependencyService.Get<CredentialsService>();
            // A saved user name replaces the entry text only when it is non-empty.
            if (!string.IsNullOrEmpty(credentialsService.UserName))
            {
                EmailEntry.Text = credentialsService.UserName;
            }

            logoImg.Source = ImageSource.FromFile("app_login_logo_qaqc.png");
        }


        void OnLoginClicked(object sender, System.EventArgs e)
        {
            // The email is read when the button is clicked, so it may be null or empty.
            LoginRequest request = new LoginRequest();
            request.Email = EmailEntry.Text;
            _vm.OnLoginCommand.Execute(request);
        }
    }
}
