/*
 * Drives the two-step sign-in. The first page sends a request holding only the email, and with no
 * password the view model pushes LoginStep2Page. That page sends the same command back with a
 * password. The server call runs behind a busy indicator, and only a successful response reaches
 * LoginTool.Login.
 */
using System.Threading.Tasks;
using System.Windows.Input;
using App.Forms.Auth.Tools;
using App.Forms.Auth.Views;
using QAQC.Service.Core.Models.Auth.Api;
using QAQC.Service.Core.Services;
using Xamarin.Forms;

namespace App.Forms.Auth.ViewModels
{
    public class LoginStep1VM : BaseViewModel
    {
        public ICommand OnLoginCommand { get; }

        public LoginStep1VM()
        {
            // The command takes as its parameter the LoginRequest each page builds.
            OnLoginCommand = new Command<LoginRequest>(async request => await OnLogin(request));
        }

        /// <summary>
        /// Without a password the password page is opened; with one the server is asked and, on
        /// success, the user is signed in.
        /// </summary>
        async Task OnLogin(LoginRequest request)
        {
            if (string.IsNullOrWhiteSpace(request.Email))
            {
                await DialogService.ShowAlertAsync("Alert", "Please enter your email.", "Ok");
                return;
            }

            // Null, not empty, marks the first step. The password page always sends a string,
            // empty if nothing was typed, so an empty password still goes to the server.
            if (request.Password == null)
            {
                await Navigation.PushAsync(new LoginStep2Page(this, request.Email));
                return;
            }

            var authService = new AuthService();
            var response = await DialogService.RunWithIndicator("", () => authService.Login(request));
            // A null response is taken to mean the server could not be reached, while a failed
            // response shows the server's own message.
            if (response == null)
            {
                await DialogService.ShowAlertAsync("Alert", "The server cannot be reached. Please try again later.", "Ok");
                return;
            }
            if (!response.Success)
            {
                await DialogService.ShowAlertAsync("Alert", response.Message, "Ok");
                return;
            }

            LoginTool.Login(request, response);
        }
    }
}
