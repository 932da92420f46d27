/*
 * Lists the shared template library and copies a tapped template into the company's forms. Init
 * loads the library on a worker thread, and Show filters that cached list locally. Show runs
 * either with no keyword or with one the filter popup delivers through MessagingCenter. A
 * successful copy sets FormsModule's refresh flag so the forms page reloads.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using App.Module.Forms.Common.Tools;
using App.Services;
using QAQC.Service.Core.Models.FormMetadata;
using QAQC.Service.Core.Models.Identity;
using QAQC.Service.Core.Services;
using Xamarin.Forms;

namespace App.Module.Forms.Library.Views
{
    /// <summary>
    /// The library's form templates; tapping one copies it into the company's forms. The filter
    /// popup narrows the list by name through the FilterMessage.
    /// </summary>
    public class LibraryView : ContentView
    {
        public const string FilterMessage = "LibraryFilter";

        readonly FormMetadataService _formMetadataService = new FormMetadataService();
        readonly ListView _listView;
        /// <summary>
        /// The list starts empty, so a filter message that arrives before Init finishes shows an
        /// empty list.
        /// </summary>
        List<FormMetadataModel> _library = new List<FormMetadataModel>();

        public LibraryView()
        {
            _listView = new ListView
            {
                ItemTemplate = new DataTemplate(() =>
                {
                    var cell = new TextCell();
                    cell.SetBinding(TextCell.TextProperty, nameof(FormMetadataModel.Name));
                    return cell;
                })
            };
            _listView.ItemSelected += OnItemSelected;
            Content = _listView;
            // Any sender may post this message, and the keyword is applied to the cached library
            // without fetching it again.
            MessagingCenter.Subscribe<object, string>(this, FilterMessage, (sender, keyword) => Show(keyword));
        }

        /// <summary>
        /// Being async void, Init cannot be awaited by its caller, and the list stays empty until
        /// the load completes.
        /// </summary>
        public async void Init()
        {
            IdentityRequest identity = IdentityRequestExt.Get();
            _library = await Task.Run(() => _formMetadataService.Library(identity));
            Show(null);
        }

        void Show(string keyword)
        {
            // Matching ignores case. For example, "audit" keeps "Site Audit", and an empty or null
            // keyword shows the whole library.
            _listView.ItemsSource = string.IsNullOrEmpty(keyword)
                ? _library
                : _library.Where(f => f.Name.IndexOf(keyword, StringComparison.OrdinalIgnoreCase) >= 0).ToList();
        }

        async void OnItemSelected(object sender, SelectedItemChangedEventArgs args)
        {
            if (!(args.SelectedItem is FormMetadataModel model))
                return;
            // Clearing the selection lets the same template be tapped again. It raises
            // ItemSelected with null, which the type check above ignores.
            _listView.SelectedItem = null;

            var dialogService = DependencyService.Get<DialogService>();
            var request = new IdentityItemRequest()
            {
                Identity = IdentityRequestExt.Get(),
                ItemId = model.Id
            };
            var response = await dialogService.RunWithIndicator("", () => _formMetadataService.CopyFromLibrary(request));
            // A null response and a failed one get the same message.
            if (response == null || !response.Success)
            {
                await dialogService.Info("Something went wrong. Please try again.");
                return;
            }
            // The forms page reloads on its next appearance, so the copy shows there.
            FormsModule.Instance.FormsRefresh = true;
            await dialogService.Info($"{model.Name} has been added to your forms.");
        }
    }
}
