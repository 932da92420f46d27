/*
 * Drives the settings screen. It shows the current user's name and email from AppState, builds the
 * menu when loaded, and routes menu actions to page pushes, the support module or sign-out. OnLoad
 * checks connectivity, then fetches the account from CompanyService on a background thread. If
 * nothing comes back, it substitutes an inactive default, and it attaches the account to the
 * Account menu item. MenuItemList is replaced with a new list and announced through
 * OnPropertyChanged rather than changed in place.
 */
using App.Forms.Auth.Tools;
using App.Module.Base.Models;
using App.Module.Forms.Common.Tools;
using App.Module.Forms.Location.Views;
using App.Module.Forms.Team.Views;
using App.Module.Forms.Views;
using App.Module.Settings.Views;
using App.Module.Support;
using QAQC.Service.Core.Models.Audit;
using QAQC.Service.Core.Models.Company;
using QAQC.Service.Core.Models.Identity;
using QAQC.Service.Core.Services;
using QAQC.Service.Core.Services.Audit;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;
using App.Module.Base.Tools;
using Xamarin.Forms;
using MenuItem = App.Module.Settings.Views.MenuItem;

namespace App.Forms.ViewModels
{
    public class SettingsVM : BaseViewModel
    {


        #region PROPs
        public string UserName { get; set; }
        public string UserEmail { get; set; }
        public List<MenuItem> MenuItemList { get; set; } = new List<MenuItem>();
        #endregion

        #region COMMANDS
        public ICommand OnLoadCommand { get; }
        public ICommand OnUpdateProfileCommand { get; }
        public ICommand OnUpgradeCommand { get; }
        public ICommand OnLibraryCommand { get; }
        public ICommand OnTeamCommand { get; }
        public ICommand OnLocationsCommand { get; }
        public ICommand OnSupportCommand { get; }
        public ICommand OnSignOutCommand { get; }
        #endregion


        public SettingsVM()
        {
            OnLoadCommand = new Command(async () =>
            {
                await OnLoad();
            });

            OnUpdateProfileCommand = new Command(async () =>
            {
                await OnUpdateProfile();
            });

            OnUpgradeCommand = new Command(async () =>
            {
                await OnUpgrade();
            });

            // Library, Team and Locations push their pages directly; the task returned by
            // PushAsync is not awaited.
            OnLibraryCommand = new Command(() =>
            {
                Navigation.PushAsync(new LibraryPage());
            });

            OnTeamCommand = new Command(() =>
            {
                Navigation.PushAsync(new UserListPage());
            });

            OnLocationsCommand = new Command(() =>
            {
                Navigation.PushAsync(new LocationListPage());
            });

            OnSupportCommand = new Command(async () =>
            {
                await OnSupport();
            });

            OnSignOutCommand = new Command(async () =>
            {
                await OnSignOut();
            });

            // Name and email are read once at construction, so AppState.Instance.CurrentUser must
            // already be set when this view model is created.
            UserName = AppState.Instance.CurrentUser.Name;
            UserEmail = AppState.Instance.CurrentUser.Email;
        }

        private async Task OnLoad()
        {
            // Without connectivity the method returns before clearing IsRefreshing, and the menu
            // keeps its previous contents.
            if (!Connectivity.IsValid()) { return; }
            IdentityRequest identity = IdentityRequestExt.Get();
            CompanyService companyService = new CompanyService();

            AccountModel response = await Task.Run(() =>
            {
                return companyService.GetAccount(identity);
            });

            // A null account becomes an inactive company with ExportLimit 10 and ExportCount 0, so
            // the Account entry still has a model to carry.
            if(response == null)
            {
                response = new AccountModel()
                { 
                   CompanyStatus = CompanyStatus.Inactive,
                   ExportLimit = 10,
                   ExportCount = 0
                };
            }

            // Email and Name are taken from the signed-in user in AppState, replacing whatever the
            // account response held.
            response.Email = AppState.Instance.CurrentUser.Email;
            response.Name = AppState.Instance.CurrentUser.Name;

            List<MenuItem> list = new List<MenuItem>();
            // Only the Account item carries a Tag, the account model, and it has no icon.
            list.Add(new MenuItem()
            {
                Key = "account",
                Name = "Account",
                Tag = response
            });

            list.Add(new MenuItem()
            {
                Key = "team",
                Icon = "team_icon.png",
                Name = "Team"
            });

            list.Add(new MenuItem()
            {
                Key = "location",
                Icon = "location_icon.png",
                Name = "Locations"
            });

            list.Add(new MenuItem()
            {
                Key = "library",
                Icon = "library.png",
                Name = "Library"
            });


            list.Add(new MenuItem()
            {
                Key = "support",
                Icon = "support.png",
                Name = "Support"
            });

            // Sign Out is the last entry and the only one with a Color set.
            list.Add(new MenuItem()
            {
                Key = "signout",
                Name = "Sign Out",
                Icon = "logout.png",
                Color = "#BE1515"
            });

            MenuItemList = list;
            OnPropertyChanged(nameof(MenuItemList));
            IsRefreshing = false;
        }

        private async Task OnSupport()
        {
            var name = AppState.Instance.CurrentUser.Name;
            var email = AppState.Instance.CurrentUser.Email;
            // The support form receives the app key from AppState together with the user's name
            // and email.
            var apikey = AppState.Instance.AppKey;

            SupportModule.Support(this.Navigation, apikey, name, email, "Support Form");
        }

        private async Task OnSignOut()
        {
            LoginTool.SignOut();
        }

        private async Task OnUpgrade()
        {

        }

        private async Task OnUpdateProfile()
        {
            // Only shows a success message; nothing is sent or saved here.
            await DialogService.Info("Profile updated successfully");
        }


    }

}
