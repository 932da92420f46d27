/*
 * Edits a single location on its own page and creates a blank one for the current identity's
 * company when none is given. Save and delete each send a request carrying the current identity to
 * the location service on a background thread while a busy indicator shows. On success the page is
 * popped and Close is raised so the opener can reload. A null or unsuccessful response shows an
 * alert and leaves the page and its edits as they were. The caller sets Navigation before either
 * command can pop the page.
 */
using App.Forms;
using App.Module.Forms.Common;
using App.Module.Forms.Common.Tools;
using QAQC.Service.Core.Models.Common.Api;
using QAQC.Service.Core.Models.Identity;
using QAQC.Service.Core.Models.Location;
using QAQC.Service.Core.Models.Location.Api;
using QAQC.Service.Core.Services.Location;
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

namespace App.Module.Forms.Location.ViewModels
{
    public class LocationVM : BaseViewModel
    {
        /// <summary>
        /// One service instance serves both commands for the life of this view model.
        /// </summary>
        private LocationService _locationService = new LocationService();

        public LocationModel LocationModel { get; set; }

        public ICommand SaveCommand { get; }
        public ICommand DeleteCommand { get; }

        /// <summary>
        /// Raised only after a successful save or delete, and only once the page has already been
        /// popped.
        /// </summary>
        public event EventHandler Close;

        public LocationVM( LocationModel locationModel): base()
        {
            this.SaveCommand = new Command(async (param) => await this.SaveAsync(param));
            this.DeleteCommand = new Command(async (param) => await this.DeleteAsync(param));

            var identity = IdentityRequestExt.Get();
            // The name starts empty, so Save refuses a new location until the user enters one.
            this.LocationModel = locationModel ?? new LocationModel { Name= "", CompanyId= identity.CompanyId };

        }

        async Task DeleteAsync(object param)
        {
            // A location with Id 0 was never saved, so the command returns without even asking for
            // confirmation.
            if (this.LocationModel.Id == 0) return;

            var confirmation = await DialogService.Confirm("Are you sure?");
            if (!confirmation) return;


            var deleteRequest = new IdentityItemRequest
            {
                Identity = IdentityRequestExt.Get(),
                ItemId = this.LocationModel.Id
            };
            // A refused or failed delete keeps the page open and says so; otherwise the page
            // closes and the list reloads.
            var response = await DialogService.RunWithIndicator(string.Empty, Task.Run(() => _locationService.Delete(deleteRequest)));
            if (response == null || !response.Success)
            {
                await DialogService.ShowAlertAsync("Alert", "Something went wrong. Please contact technical support", "Ok");
                return;
            }

            // The page is popped before Close is raised, so the previous page is back on screen
            // when its handler reloads.
            await this.Navigation.PopAsync();
            this.Close?.Invoke(this, EventArgs.Empty);
            return;

        }

        async Task SaveAsync(object param)
        {
            // Only a null or empty name is refused; a name made only of spaces is passed on to the
            // service.
            if(string.IsNullOrEmpty(this.LocationModel.Name))
            {
                await DialogService.ShowAlertAsync("Alert","Please enter location name.","Ok");
                return;
            }
           

            var identity = IdentityRequestExt.Get();
            var editLocationRequest = new EditLocationRequest
            {
                Identity = identity,
                Model = this.LocationModel
            };

            var response  = await  DialogService.RunWithIndicator(string.Empty, Task.Run(() => _locationService.CreateOrEdit(editLocationRequest)));
            // A refused or failed save keeps the page and its edits open and shows the server's
            // message, or a generic one when there is none.
            if (response == null || !response.Success)
            {
                // The null-conditional read covers a null response, which reaches this branch too;
                // in that case the generic text is shown.
                await DialogService.ShowAlertAsync("Alert", string.IsNullOrEmpty(response?.Message) ? "Something went wrong. Please contact technical support" : response.Message, "Ok");
                return;
            }
            await this.Navigation.PopAsync();
            this.Close?.Invoke(this, EventArgs.Empty);
        }

    }
}
