using App.Forms.ViewModels.Forms;
using App.Forms.Views.Forms.Checklist.Question;
using App.Module.Base.Services;
using App.Module.Forms.Services;
using App.Module.Forms.Views.Checklist.Header;
using Xamarin.Forms;

namespace App.Forms.Views.Forms
{
    /// <summary>
    /// The checklist being filled in: its questions grouped by section, one view per question type.
    /// </summary>
    public class FormPage : ContentPage
    {
        readonly FormVM _vm;
        readonly bool _editable;

        public FormPage(DbAuditRecord dbAuditItem, bool editable)
        {
            var vm = _vm = new FormVM(dbAuditItem, editable) { Navigation = Navigation };
            _editable = editable;
            BindingContext = vm;
            Title = vm.Form.Text;
            AppAnalytics.SelectView(this);

            ToolbarItems.Add(new ToolbarItem { Text = "Export", Command = vm.OnExportCommand });
            // GroupedQuestions is a field, so the list gets it in code rather than by a binding.
            Content = new ListView
            {
                IsGroupingEnabled = true,
                HasUnevenRows = true,
                SelectionMode = ListViewSelectionMode.None,
                ItemsSource = vm.GroupedQuestions,
                GroupHeaderTemplate = new HeaderTemplateSelector(),
                ItemTemplate = new QuestionDataTemplateSelector()
            };
        }

        /// <summary>
        /// Leaving an editable checklist keeps its answers on the device, so a resumed inspection
        /// shows them.
        /// </summary>
        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            if (_editable)
                DependencyService.Get<DbAuditService>().Save(_vm.Form);
        }
    }
}
