/*
 * Keeps the picker and the bound question's answers in step, restoring the selection from the
 * model on context change and writing the user's pick back as selected flags and answer text.
 */
using App.Forms;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using QAQC.Service.Core.Models.Form.Answer;
using QAQC.Service.Core.Models.Form.Question;

namespace App.Module.Forms.Views.Checklist.Question.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DropDownView
    {
        public DropDownView()
        {
			InitializeComponent();

			// Runs on every context change; user-picker questions get the current user
			// preselected, other questions show the answer marked selected.
			BindingContextChanged += (sender, e) =>
			{
				var questionModel = BindingContext as QuestionModel;

				if (questionModel == null)
					return;

                if (questionModel.Type != QuestionType.UserPicker)
                {
                    // Find returns null when no answer is flagged, which clears the picker.
                    itemsPicker.SelectedItem = questionModel.Answers.Find(answer => answer.Selected);
                    return;
                }

				var currentUserName = AppState.Instance.CurrentUser.Name;

				// FindLast means the last answer whose text matches the user's name wins.
				var item = questionModel.Answers.FindLast(answer => 
                {
					return answer.Text == currentUserName;
				});
				
                // With no match, the picker keeps its current selection.
                if(item == null)
					return;

				itemsPicker.SelectedItem = item;
			};

			// Setting SelectedItem in the handler above can raise this, which writes a preselected
			// user back into the model.
			itemsPicker.SelectedIndexChanged += (sender, e) => 
			{
				var questionModel = BindingContext as QuestionModel;

				if (questionModel == null)
					return;
				
				var answer = itemsPicker.SelectedItem as AnswerModel;

				if (answer == null)
					return;

				// Clearing every flag first leaves only the chosen answer marked selected.
				foreach (var item in questionModel.Answers)
					item.Selected = false;

				answer.Selected = true;
				questionModel.Answer = answer.Text;
			};
		}
    }
}
