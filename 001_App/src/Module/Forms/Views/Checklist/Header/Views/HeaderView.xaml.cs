/*
 * Colours a checklist section header from its bound GroupedQuestions, using a failed style when
 * the section or the whole form has failed and the normal style otherwise, and repaints whenever
 * the binding context changes or the shared ChecklistManager reports a change.
 */
using App.Forms.ViewModels.Forms;
using QAQC.Service.Core.Models.Form.Section;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace App.Module.Forms.Views.Checklist.Header.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class HeaderView : ContentView
    {
        public HeaderView()
        {
            InitializeComponent();

            // BindingContext is still null here, so the colours are set when it arrives and again
            // on every change.
            BindingContextChanged += (sender, e) =>
            {
                Invalidate();
            };

            // Any change reported by the shared manager repaints this header, so answers given
            // elsewhere in the checklist update it.
            Tools.ChecklistManager.OnChanged += (sender, e) =>
            {
                Invalidate();
            };
        }

        void Invalidate()
        {
            var item = BindingContext as GroupedQuestions;

            if (item == null)
            {
                return;
            }

            var section = item.Section;

            // Headers without a section or fail condition keep their XAML colours untouched.
            if (section == null || section.FailCondition == FailCondition.None)
            {
                return;
            }

            // Either check alone is enough to mark the header.
            if (Tools.ChecklistManager.IsSectionFailed(section) || Tools.ChecklistManager.IsFormFailed(section))
            {
                stackPanel.BackgroundColor = Color.FromHex("cc2900");
                textLabel.TextColor = Color.White;
            }
            else
            {
                // This branch resets the colours, so a header whose failure clears drops the
                // failed style.
                stackPanel.BackgroundColor = Color.Transparent;
                textLabel.TextColor = Color.FromHex("005569");
            }
        }
    }
}
