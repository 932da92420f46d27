/*
 * Shows a searchable list of audits and opens the chosen one. Init builds the view model only
 * once, hooks the empty-list panel to it and then reloads using the last search text. Each change
 * to the search text reloads and is tracked, and picking an item opens an AuditPage for that
 * audit's Id.
 */
using App.Forms.ViewModels;
using App.Module.Base.Services;
using Microsoft.ApplicationInsights;
using QAQC.Service.Core.Models.Audit;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using App.Module.Forms.Audit;
using App.Module.Forms.Audit.Views;

namespace App.Module.Forms.Views.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AuditListView : ContentView
    {
        private AuditListVM _vm;
        private bool _modelInitialized;
        private string _searchKeyword;

        public AuditListView()
        {
            InitializeComponent();
            AppAnalytics.SelectView(this);
        }

        public void Init()
        {
            // Init can run many times, but the view model and its handler are set up only on the
            // first call.
            if (!_modelInitialized)
            {
                _vm = new AuditListVM();
                _vm.PropertyChanged += (ss, ee) =>
                {
                    if (ee.PropertyName == nameof(_vm.ItemList))
                    {
                        // Runs only when ItemList is replaced, not when items are added to it.
                        noPanel.IsVisible = _vm.ItemList.Count == 0;
                    }
                };
                _vm.Navigation = Navigation;
                BindingContext = _vm;

                _modelInitialized = true;
            }

            // Before any search is typed, _searchKeyword is null.
            _vm.OnLoadDataCommand.Execute(_searchKeyword); 
        }

        private void SearchTextChanged(object sender, TextChangedEventArgs e)
        {
            _searchKeyword = e.NewTextValue; 
            _vm.OnLoadDataCommand.Execute(_searchKeyword);
            AppAnalytics.TrackSearch("search-audits", _searchKeyword);
        }

        private async void OnItemSelected(object sender, SelectedItemChangedEventArgs args)
        {
            if (!(args.SelectedItem is AuditMetadataModel item))
                return;

            // Clearing the selection lets the same row be tapped again. It also fires this handler
            // with null, which the type check above returns from.
            ItemsListView.SelectedItem = null;
            await Navigation.PushAsync(new AuditPage(item.Id));
        }
    }
}
