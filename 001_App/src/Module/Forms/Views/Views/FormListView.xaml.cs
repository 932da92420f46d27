/*
 * Shows a searchable list of form metadata items. Init creates the view model once, shows an empty
 * panel when its item list is empty, and loads data. Each search edit reloads the list with the
 * new keyword. Selecting an item opens an unfinished audit for that form, or first builds and
 * saves a new one from the local form.
 */
using System;
using App.Forms.ViewModels;
using App.Forms.Views.Forms;
using App.Module.Base.Services;
using App.Module.Forms.Form.Services;
using App.Module.Forms.Services;
using App.Services;
using QAQC.Service.Core.Models.Form;
using QAQC.Service.Core.Models.FormMetadata;
using Xamarin.Forms;

namespace App.Module.Forms.Views.Views
{
  public partial class FormListView : ContentView
  {
    bool _modelInitialized;
    string _searchKeyword;
    public FormListVM VM { get; private set; }

    public FormListView()
    {
      InitializeComponent();
      AppAnalytics.SelectView(this);
    }

    public void Init()
    {

      // Later Init calls return here, so the PropertyChanged handler is never attached twice.
      if (_modelInitialized) return;

      VM = new FormListVM();

      VM.PropertyChanged += (ss, ee) =>
                            {
                              if (ee.PropertyName == nameof(VM.ItemList)) noPanel.IsVisible = VM.ItemList.Count== 0;

                            };
      VM.Navigation = Navigation;
      BindingContext = VM;

      Update();
      _modelInitialized = true;
    }

    public void Update()
    {
      // Init must run first, because VM is null until then; before any search the keyword passed
      // is null.
      VM.OnLoadDataCommand.Execute(_searchKeyword);
    }

    void OnLibraryClicked(object sender, EventArgs e)
    {
      Navigation.PushAsync(new LibraryPage());
    }

    void SearchTextChanged(object sender, TextChangedEventArgs e)
    {
      _searchKeyword = e.NewTextValue;
      AppAnalytics.TrackSearch("search-audits",_searchKeyword);
      Update();
    }

    async void OnItemSelected(object sender, SelectedItemChangedEventArgs args)
    {
      var model = args.SelectedItem as FormMetadataModel;
      if (model == null) return;

      // Clearing the selection lets the same row be tapped again; the resulting null selection
      // event returns at the check above.
      ItemsListView.SelectedItem = null;

      var dialogService = DependencyService.Get<DialogService>();
      var auditService = DependencyService.Get<DbAuditService>();
      var audit = auditService.GetNotCompletedAudit(model.Id);
      if (audit == null)
      {
        var formModel = await dialogService.RunWithIndicator("", () => new LocalFormMetadataService().GetForm(model));
        // The fresh Id keeps each audit distinct, while FormMetadataId links it back to its source
        // form.
        formModel.Id = Guid.NewGuid().ToString();
        formModel.FormMetadataId = model.Id;
        audit = auditService.Save(formModel);
      }

      await Navigation.PushAsync(new FormPage(audit, true));
    }
  }
}
