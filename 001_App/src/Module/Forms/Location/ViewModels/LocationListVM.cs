/*
 * Backs a page that lists locations. Loading fetches every location for the current identity on a
 * background thread, replaces the list and raises a change notice so bound views refresh. Delete
 * and edit both take the tapped location as their parameter and both end by running the load
 * command again. Delete does this directly after a successful response. Edit does it through the
 * Close event of the detail view model it pushes onto the navigation stack.
 */
using App.Forms;
using QAQC.Service.Core.Models.Common.Api;
using QAQC.Service.Core.Services.Location;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;
using App.Module.Forms.Common;
using App.Module.Forms.Common.Tools;
using App.Module.Forms.Location.Views;

namespace App.Module.Forms.Location.ViewModels
{
    public class LocationListVM: BaseViewModel
    {
        /// <summary>
        /// The list is replaced as a whole rather than changed in place, so bindings only see new
        /// data through the explicit change notice in OnLoadAsync.
        /// </summary>
        public List<QAQC.Service.Core.Models.Location.LocationModel> LocationList { get; private set; }= new List<QAQC.Service.Core.Models.Location.LocationModel>();

        public LocationListVM()
        {
            this.OnLoadCommand= new Command(async(param)=>await this.OnLoadAsync(param));
            this.OnDeleteCommand= new Command(async(obj) => await this.Delete(obj));
            this.OnEditCommand = new Command(async (obj) => await this.CreateOrEdit(obj));

        }

        async Task Delete(object parameter)
        {
            var model = parameter as QAQC.Service.Core.Models.Location.LocationModel;
            // An Id of 0 marks a location that was never saved, so there is nothing on the server
            // to delete.
            if (model.Id == 0) return;
            var confirmation = await DialogService.Confirm("Are you sure?");
            if (!confirmation) return;
            var locationService = new LocationService();

            var deleteRequest = new QAQC.Service.Core.Models.Identity.IdentityItemRequest
            {
                ItemId = model.Id,
                Identity = IdentityRequestExt.Get()
            };
            var response = await DialogService.RunWithIndicator(string.Empty, Task.Run(() => locationService.Delete(deleteRequest)));
            if(response==null || !response.Success)
            {
                await DialogService.Info("Something went wrong. Please contact technical support.");
                return;
            }
            // The true passed here is not read by OnLoadAsync; any value reloads the list.
            this.OnLoadCommand.Execute(true);


        }
        async Task CreateOrEdit(object parameter)
        {
            var model = parameter as QAQC.Service.Core.Models.Location.LocationModel;

            // A null parameter makes LocationVM start a blank location, so this one command serves
            // both create and edit.
            var vm = new LocationVM(model);
            vm.Navigation = Navigation;
            // Subscribed before the page is pushed, so a successful save or delete on the detail
            // page reloads this list.
            vm.Close += (ss, ee) =>
            {
                this.OnLoadCommand.Execute(true);
            };

            var page = new LocationPage(vm);
            await Navigation.PushAsync(page);
        }

        async Task OnLoadAsync(object param)
        {
            this.IsRefreshing = true;

           var locationService = new LocationService();
            var list = await Task.Run(() => locationService.All(IdentityRequestExt.Get()));
            this.IsRefreshing = false;

            this.LocationList = list;
            this.OnPropertyChanged(nameof(LocationList));

        }

        
        public ICommand OnLoadCommand { get; }
        public ICommand OnDeleteCommand { get; }
        public ICommand OnEditCommand { get; }

        
    }
}
