/*
 * Shows the number of failed questions as the bound question's answer. Whenever the checklist
 * changes or the binding context changes, it counts failed questions across all sections of the
 * first page and writes that count into the answer.
 */
using System.Linq;

using App.Module.Forms.Tools;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace App.Module.Forms.Views.Checklist.Question.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FailedQuestionCounterView : ContentView
    {
        public FailedQuestionCounterView(App.Forms.ViewModels.Forms.FormVM vm)
        {
            InitializeComponent();

            // Both handlers capture the view model given here, so each recount uses it and not
            // anything taken from the binding context.
            ChecklistManager.OnChanged += (sender, e) => { Invalidate(vm); };
            BindingContextChanged += (sender, e) => { Invalidate(vm); };
        }

        void Invalidate(App.Forms.ViewModels.Forms.FormVM vm)
        {
            if (!(BindingContext is QAQC.Service.Core.Models.Form.Question.QuestionModel question))
            {
                return;
            }

            // Only the first page is counted, so a form with no pages leaves the answer unchanged.
            if (vm == null || vm.Form == null || vm.Form == null || vm.Form.Pages.Count == 0)
            {
                return;
            }

            var fail_count = 0;

            foreach (var section in vm.Form.Pages[0].Sections)
            {
                fail_count += section.Questions.Sum(q => ChecklistManager.IsQuestionFailed(q) ? 1 : 0);
            }

            question.Answer = fail_count.ToString();
            // Raised by hand so that bindings on Answer refresh after the string is replaced.
            question.OnPropertyChanged(nameof(question.Answer));
        }
    }
}
