/*
 * Writes a weighted failure score into the bound question's answer, recomputed whenever the
 * checklist or the binding context changes. It walks the sections of the first page. Each section
 * that has a fail condition and fails adds its weight to the score. A section for which
 * IsFormFailed holds sets the score to 100 and ends the walk.
 */
using App.Module.Forms.Tools;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace App.Module.Forms.Views.Checklist.Question.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FailedSectionCounterView : ContentView
    {
        public FailedSectionCounterView(App.Forms.ViewModels.Forms.FormVM vm)
        {
            InitializeComponent();

            ChecklistManager.OnChanged += (sender, e) => { Invalidate(vm); };
            BindingContextChanged += (sender, e) => { Invalidate(vm); };
        }

        void Invalidate(App.Forms.ViewModels.Forms.FormVM vm)
        {
            if (!(BindingContext is QAQC.Service.Core.Models.Form.Question.QuestionModel question))
            {
                return;
            }

            if (vm == null || vm.Form == null || vm.Form == null || vm.Form.Pages.Count == 0)
            {
                return;
            }

            var fail_counter = 0;

            foreach (var section in vm.Form.Pages[0].Sections)
            {
                if (ChecklistManager.IsFormFailed(section))
                {
                    // This replaces the weight summed so far rather than adding to it. With
                    // weights 10 and 20 already counted, a later section failing this check gives
                    // 100, not 130.
                    fail_counter = 100;
                    break;

                }


                if (section.FailCondition != QAQC.Service.Core.Models.Form.Section.FailCondition.None)
                {
                    if (ChecklistManager.IsSectionFailed(section))
                    {
                        fail_counter += section.Weight;

                    }
                }

            }

            question.Answer = fail_counter.ToString();
            question.OnPropertyChanged(nameof(question.Answer));
        }
    }
}
