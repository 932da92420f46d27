/*
 * Shows the team user list and opens a detail page for the tapped user. The list view model loads
 * users as soon as the page is built. When the detail view model raises Close, the page pops back
 * and reloads the list.
 */
using System;
using App.Module.Base.Services;
using App.Module.Forms.Team.ViewModels;
using QAQC.Service.Core.Models.User;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace App.Module.Forms.Team.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class UserListPage : ContentPage
    {
        private UserListVM _userListVM;
        public UserListPage()
        {
            InitializeComponent();

            AppAnalytics.SelectView(this);

            this.Title = "Team";

            _userListVM = new UserListVM();
            // Set before the first load so the view model can navigate from the start.
            _userListVM.Navigation = this.Navigation;
            this.BindingContext = _userListVM;
            
            _userListVM.OnLoadCommand.Execute(true);
        }

        private async void OnItemSelected(object sender, SelectedItemChangedEventArgs args)
        {
            var user = args.SelectedItem as UserModel;

            // Also catches the extra selection event raised when the selection is cleared below,
            // and items that are not UserModel.
            if (user is null)
            {
                return;
            }

            var userVM = new UserVM(user) {Navigation = this.Navigation};
            userVM.Close += async (ss, ee) =>
            {
                await this.Navigation.PopAsync();
                this._userListVM.OnLoadCommand.Execute(null);
            };

            var detailPage = new UserPage(userVM);
            await this.Navigation.PushAsync(detailPage);

            // Clearing the selection lets the same user be tapped again.
            ItemsListView.SelectedItem = null;
        }
    }
}
