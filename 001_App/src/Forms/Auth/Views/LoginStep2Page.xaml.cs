/*
 * Collects the password for the email given on the first step and hands the full request back to
 * the same LoginStep1VM. This keeps the server call and its alerts in one place.
 */
using App.Forms.Auth.ViewModels;
using App.Module.Base.Services;
using QAQC.Service.Core.Models.Auth.Api;
using Xamarin.Forms;

namespace App.Forms.Auth.Views
{
    public partial class LoginStep2Page : ContentPage
    {
        readonly LoginStep1VM _vm;
        readonly string _email;

        public LoginStep2Page(LoginStep1VM vm, string email)
        {
            InitializeComponent();

            AppAnalytics.SelectView(this);

            Title = "Password";
            _vm = vm;
            _email = email;
            BindingContext = _vm;
            EmailLabel.Text = email;
        }

        void OnLoginClicked(object sender, System.EventArgs e)
        {
            // A password left blank becomes an empty string, so the view model treats this as the
            // second step instead of reopening this page.
            var request = new LoginRequest()
            {
                Email = _email,
                Password = PasswordEntry.Text ?? string.Empty
            };
            _vm.OnLoginCommand.Execute(request);
        }
    }
}
