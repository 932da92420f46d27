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
        public FormPage(DbAuditRecord dbAuditItem, bool editable)
        {
            var vm = new FormVM(dbAuditItem, editable) { Navigation = Navigation };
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
    }
}
