/*
 * Drives the team user list. OnLoadCommand fetches the users of the current user's facility on a
 * background task, swaps in the new list and raises a change notification for it. Edit and delete
 * each build a UserVM for the chosen user and reuse its commands. They listen for its Close event
 * and then run OnLoadCommand again, so the list refreshes after a save or delete.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

using Xamarin.Forms;

using QAQC.Service.Core.Models.User;
using QAQC.Service.Core.Models.Common;
using QAQC.Service.Core.Services;

using App.Forms;
using App.Module.Forms.Team.Views;
using System.Windows.Input;

namespace App.Module.Forms.Team.ViewModels
{
    public class UserListVM : BaseViewModel
    {
        #region Public properties

        /// <summary>
        /// The setter sends no notification, so OnLoad raises PropertyChanged for "UserList" itself
        /// after replacing the list.
        /// </summary>
        public List<UserModel> UserList { get; private set; } = new List<UserModel>();

        #endregion

        public ICommand OnLoadCommand { get; }

        public ICommand OnDeleteCommand { get; }

        public ICommand OnEditCommand { get; }

        public UserListVM()
        {
            OnLoadCommand = new Command(async (param) =>
            {
                await OnLoad(param);
            });

            OnDeleteCommand = new Command(async (obj) => 
            {
                await OnDelete(obj);
            });

            OnEditCommand = new Command(async (obj) => 
            {
                await OnEdit(obj);
            });
        }

        private async Task OnDelete(object parameter)
        {
            // Here and in OnEdit, a parameter that is not a UserModel becomes null, and UserVM
            // then treats it as a new, unsaved user.
            UserModel user = parameter as UserModel;

            UserVM userVM = new UserVM(user)
            {
                Navigation = Navigation
            };

            // Delete needs no page, so the UserVM's own confirm dialogs are used directly. Its
            // Close handler only reloads, because nothing was pushed onto the navigation stack.
            userVM.DeleteCommand.Execute(null);

            userVM.Close += async (ss, ee) => 
            {
                // Just need to load
                this.OnLoadCommand.Execute(null);
            };            
        }

        private async Task OnEdit(object parameter)
        {
            UserModel user = parameter as UserModel;

            UserVM userVM = new UserVM(user)
            {
                Navigation = Navigation
            };

            // The edit page is pushed below, so closing after a save pops it first and then
            // reloads the list it returns to.
            userVM.Close += async (ss, ee) => 
            {
                await Navigation.PopAsync();

                // Just need to load
                this.OnLoadCommand.Execute(null);
            };

            var userPage = new UserPage(userVM);

            await Navigation.PushAsync(userPage);
        }

        private async Task OnLoad(object param)
        {
            // The flag is set before the server call and cleared once the results arrive, so it
            // covers the whole fetch.
            IsRefreshing = true;

            UserService userService = new UserService();

            List<UserModel> users = await Task.Run(() =>
            {
                // The request's ItemId carries the current user's FacilityId, so only that
                // facility's users come back.
                return userService.All(new ItemRequest()
                {
                    ItemId = AppState.Instance.CurrentUser.FacilityId
                });
            });

            this.IsRefreshing = false;
            
            // Assign
            this.UserList = users;

            // Update UI
            this.OnPropertyChanged("UserList");
        }
    }
}
