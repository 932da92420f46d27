/*
 * Edits, creates and deletes one user for the team screens. The constructor takes an existing
 * UserModel, or makes a new one when given null. An Id of 0 then marks an unsaved user. Save and
 * delete check their input, ask the user where needed, and call UserService on a background task
 * behind a busy indicator. They raise Close only when the server reports success. Callers such as
 * UserListVM subscribe to Close to pop pages and reload.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;

using Xamarin.Forms;

using QAQC.Service.Core.Models.User;
using QAQC.Service.Core.Models.User.Api;
using QAQC.Service.Core.Models.Common.Api;
using QAQC.Service.Core.Models.Identity;
using QAQC.Service.Core.Models.Common;
using QAQC.Service.Core.Services;

using App.Forms;
using App.Module.Forms.Common.Tools;
using App.Tools;

namespace App.Module.Forms.Team.ViewModels
{
    public class UserVM : BaseViewModel
    {
        #region Public properties

        public UserModel UserModel { get; set; }

        public ICommand SaveCommand { get; }

        public ICommand DeleteCommand { get; }

        #endregion

        /// <summary>
        /// A single service instance is shared by the save and delete calls of this view model.
        /// </summary>
        private UserService _userService = new UserService();

        #region Ctor

        public UserVM(UserModel userModel)
        {
            SaveCommand = new Command(async (param) => 
            {
                await SaveAsync(param);
            });

            DeleteCommand = new Command(async (param) =>
            {
                await DeleteAsync(param);
            });

            IdentityRequest identity = IdentityRequestExt.Get();

            // A new user starts with the User role and the company of the signed-in identity. Its
            // Id stays 0 until the server has it.
            UserModel = userModel ?? new UserModel
            {
                Role = UserRole.User,
                CompanyId = identity.CompanyId
            };
        }

        #endregion

        public event EventHandler Close;

        private async Task DeleteAsync(object param)
        {
            // An unsaved user (Id 0) has nothing on the server to delete, so the method returns
            // quietly without raising Close.
            if (UserModel.Id == 0)
            {
                return;
            }

            IdentityRequest identity = IdentityRequestExt.Get();

            // The signed-in user's own record cannot be deleted, and the method stops before any
            // confirm dialog.
            if (identity.UserId == UserModel.Id)
            {
                await DialogService.ShowAlertAsync("Alert", "You cannot delete your account. Please contact technical support.", "Ok");
                return;
            }

            bool answer = await DialogService.Confirm("Are you sure?");

            if (!answer)
            {
                return;
            }

            // Delete user
            var deleteRequest = new IdentityItemRequest() 
            {
                Identity = IdentityRequestExt.Get(),

                ItemId = this.UserModel.Id
            };

            // Indicator + Delete
            var result = await DialogService.RunWithIndicator(
                "", 
                Task.Run(() =>
                {
                    return _userService.Delete(deleteRequest);
                }));

            // A refused or failed delete says so and does not raise Close.
            if (result == null || !result.Success)
            {
                await DialogService.ShowAlertAsync("Alert", "Something went wrong. Please contact technical support", "Ok");
                return;
            }

            // Raised only after a successful delete, so listeners reload a list that no longer
            // holds this user.
            Close?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Each check stops at the first failure and shows its own alert, in this order: name,
        /// email present, email format, then password. Nothing is sent to the server until all
        /// checks pass.
        /// </summary>
        private async Task SaveAsync(object param)
        {
            // Name
            if (string.IsNullOrEmpty(this.UserModel.Name))
            {
                await DialogService.ShowAlertAsync("Alert", "Please enter name.", "Ok");
                return;
            }

            // Email
            if (string.IsNullOrEmpty(this.UserModel.Email))
            {
                await DialogService.ShowAlertAsync("Alert", "Please enter email.", "Ok");
                return;
            }

            // Is Email Valid
            if (!GeneralHelpers.IsValidEmail(this.UserModel.Email))
            {
                await DialogService.Info("Email format is not correct.");
                return;
            }

            // Password
            if (this.UserModel.Id == 0)
            {
                // Empty password
                if (string.IsNullOrEmpty(this.UserModel.Password))
                {
                    await DialogService.ShowAlertAsync("Alert", "Please enter password.", "Ok");
                    return;
                }

                // Length
                if (this.UserModel.Password.Length < 6)
                {
                    await DialogService.ShowAlertAsync("Alert", "Password has to be atleast 6 symbols.", "Ok");
                    return;
                }
            }            

            // Identity
            IdentityRequest identity = IdentityRequestExt.Get();

            // The whole UserModel is sent, and the same request serves both create and edit.
            EditUserRequest editUserRequest = new EditUserRequest()
            {
                Identity = identity,
                Model = UserModel
            };

            // Save to Server
            var result = await DialogService.RunWithIndicator<OperationResponse>("", Task.Run(() =>
            {
                return _userService.CreateOrEdit(editUserRequest);
            }));

            if (!result.Success)
            {
                // A server message is shown when the server sends one, and a generic alert is
                // shown otherwise. Either way Close is not raised, so the page stays open for
                // another try.
                if(!string.IsNullOrEmpty(result.Message))
                {
                    await DialogService.ShowAlertAsync("Alert", result.Message, "Ok");
                }
                else 
                {
                    await DialogService.ShowAlertAsync("Alert","Something went wrong. Please contact technical support", "Ok");
                }

                return;
            }

            Close?.Invoke(this, EventArgs.Empty);
        }
    }
}
