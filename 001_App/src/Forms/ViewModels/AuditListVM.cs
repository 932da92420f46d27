/*
 * Loads the current user's audit metadata list and deletes single entries from it, exposing the
 * result to bindings through ItemList. OnLoadDataCommand builds a request with a UserId filter and
 * a Search filter and calls the service off the UI thread. It then sorts the results newest first
 * and replaces ItemList. OnDeleteCommand deletes through the same service behind a dialog
 * indicator, then drops the item from the local list. ItemList is a plain List, so both paths
 * raise OnPropertyChanged for it after assigning a new instance.
 */
using QAQC.Service.Core.Models.Audit;
using QAQC.Service.Core.Services.Audit;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;
using System.Linq;
using QAQC.Service.Core.Models.Identity;
using App.Module.Forms.Common.Tools;
using QAQC.Service.Core.Models.Audit.Api;
using App.Services;

namespace App.Forms.ViewModels
{
    public class AuditListVM : BaseViewModel
    {
        /// <summary>
        /// One service instance per view model, used by both the load and the delete paths.
        /// </summary>
        AuditMetadataService _auditMetadataService = new AuditMetadataService();
        public AuditListVM()
        {
            ItemList = new List<AuditMetadataModel>();

            OnLoadDataCommand = new Command(async (param) =>
            {
                await OnLoadDataAsync(param);
            });

            OnDeleteCommand = new Command(async (param) =>
            {
                await OnDeleteAsync(param);
            });
        }


        #region PROPERTIES
        public List<AuditMetadataModel> ItemList { get; set; }
        public string SearchPattern { get; set; }
        #endregion


        #region COMMANDS
        public ICommand OnLoadDataCommand { get; }
        public ICommand OnDeleteCommand { get; }
        #endregion

        /// <summary>
        /// A null parameter becomes an empty filter string; it is sent as the Search filter beside the
        /// UserId filter.
        /// </summary>
        private async Task OnLoadDataAsync(object param)
        {
            var filter = param != null ? System.Convert.ToString(param) : "";
            IdentityRequest identity = IdentityRequestExt.Get();
            GetAuditsRequest request = new GetAuditsRequest()
            {
                Identity = identity,
                Filters = new List<QAQC.Service.Core.Models.Common.FilterModel>()
                {
                    new QAQC.Service.Core.Models.Common.FilterModel()
                    {
                        Name = "UserId",
                        Value = identity.UserId.ToString()
                    },
                    new QAQC.Service.Core.Models.Common.FilterModel()
                    {
                        Name = "Search",
                        Value = filter
                    }
                }
            };

            // The synchronous All call runs on a thread-pool thread so the awaiting caller is not
            // blocked while it waits.
            var response = await Task.Run(() =>
            {
                return _auditMetadataService.All(request);
            });

            // Cleared only after the response arrives, which ends the refresh state shown by the
            // list.
            IsRefreshing = false;
            // An audit created later is listed above one created earlier.
            response = response.OrderByDescending(r => r.CreationDate).ToList();
            ItemList = response;
            OnPropertyChanged(nameof(ItemList));
        }

        private async Task OnDeleteAsync(object param)
        {
            AuditMetadataModel auditMetadata = param as AuditMetadataModel;

            // Any parameter that is not an AuditMetadataModel is ignored without a message.
            if (auditMetadata == null) { return; }

            IdentityItemRequest request = new IdentityItemRequest()
            {
                Identity = IdentityRequestExt.Get(),
                ItemId = auditMetadata.Id
            };

            DialogService service = DependencyService.Get<DialogService>();
            await service.RunWithIndicator("", () =>
            {
                return _auditMetadataService.Delete(request);
            });

            // Remove changes the existing list. ToList then makes a new instance, so bindings
            // receive a different reference when the change is announced.
            ItemList.Remove(auditMetadata);
            ItemList = ItemList.ToList();
            OnPropertyChanged(nameof(ItemList));
        }
    }
}
