/*
 * Backs the company's form list. OnLoadDataAsync fetches every template on a worker thread and
 * filters the result locally by name. Add and edit open the server's web editor in an HtmlViewPage
 * and flag FormsModule so the list reloads. Delete asks for confirmation, calls the server and
 * then reloads with the current search.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using App.Module.Forms;
using App.Module.Forms.Common.Tools;
using App.Module.UI.Base.Views;
using QAQC.Service.Core.Models.FormMetadata;
using QAQC.Service.Core.Models.Identity;
using QAQC.Service.Core.Services;
using Xamarin.Forms;

namespace App.Forms.ViewModels
{
    /// <summary>
    /// The company's form templates. New and existing templates are edited in the server's form
    /// editor; the list reloads when the forms page appears again.
    /// </summary>
    public class FormListVM : BaseViewModel
    {
        readonly FormMetadataService _formMetadataService = new FormMetadataService();

        public List<FormMetadataModel> ItemList { get; set; } = new List<FormMetadataModel>();
        public string SearchPattern { get; set; }

        public ICommand OnLoadDataCommand { get; }
        public ICommand OnAddCommand { get; }
        public ICommand OnEditCommand { get; }
        public ICommand OnDeleteCommand { get; }

        public FormListVM()
        {
            // A string parameter wins over SearchPattern, and any other parameter, including null,
            // falls back to the stored pattern.
            OnLoadDataCommand = new Command(async param => await OnLoadDataAsync(param as string ?? SearchPattern));
            // "new" stands in for a template id in the editor's address when a fresh template is
            // created.
            OnAddCommand = new Command(async () => await OpenEditor("New Form", "new"));
            OnEditCommand = new Command(async param =>
            {
                if (param is FormMetadataModel model)
                    await OpenEditor(model.Name, model.Id.ToString());
            });
            OnDeleteCommand = new Command(async param => await OnDeleteAsync(param as FormMetadataModel));
        }

        /// <summary>
        /// The keyword keeps the templates whose name holds it, ignoring case.
        /// </summary>
        async Task OnLoadDataAsync(string keyword)
        {
            IdentityRequest identity = IdentityRequestExt.Get();
            // The service call runs on a worker thread so the page stays responsive while the list
            // loads.
            var list = await Task.Run(() => _formMetadataService.All(identity));

            // The pull-to-refresh spinner stops as soon as the data arrives, before any filtering.
            IsRefreshing = false;
            if (!string.IsNullOrEmpty(keyword))
                list = list.Where(f => f.Name != null && f.Name.IndexOf(keyword, StringComparison.OrdinalIgnoreCase) >= 0).ToList();
            ItemList = list;
            // ItemList's setter raises no change notice, so the page is told here.
            OnPropertyChanged(nameof(ItemList));
        }

        async Task OpenEditor(string title, string formId)
        {
            var page = new HtmlViewPage(title);
            // The address is APIUrl followed by editor/forms/<id or new>?companyId=<company>, so
            // APIUrl has to end with a slash.
            page.LoadUrl($"{AppState.Instance.APIUrl}editor/forms/{formId}?companyId={IdentityRequestExt.Get().CompanyId}");
            // The flag is raised before the editor opens because edits made there happen on the
            // server, out of this view model's sight.
            FormsModule.Instance.FormsRefresh = true;
            await Navigation.PushAsync(page);
        }

        async Task OnDeleteAsync(FormMetadataModel model)
        {
            if (model == null)
                return;
            if (!await DialogService.Confirm("Are you sure?"))
                return;

            var request = new IdentityItemRequest()
            {
                Identity = IdentityRequestExt.Get(),
                ItemId = model.Id
            };
            await DialogService.RunWithIndicator("", () => _formMetadataService.Delete(request));
            // Reloading with SearchPattern keeps the user's filter in place after the deletion.
            await OnLoadDataAsync(SearchPattern);
        }
    }
}
