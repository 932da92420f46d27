/*
 * Sums the weights of selected answers on the form's first page and shows the total as the bound
 * question's answer. It colours the label green or red against the question's pass condition. The
 * total is recomputed when ChecklistManager raises OnChanged or the binding context changes.
 */
namespace App.Module.Forms.Views.Checklist.Question.Views
{
	using System;
	using System.Linq;
	using App.Forms.ViewModels.Forms;
	using App.Module.Forms.Tools;
	using QAQC.Service.Core.Models.Form.Question;
	using Xamarin.Forms;
	using Xamarin.Forms.Xaml;

    /// <summary>
    /// Answer counter view 
    /// </summary>
    public partial class AnswerCounterView : ContentView
	{
		#region Constructor
		public AnswerCounterView(FormVM vm)
		{
			this.InitializeComponent();

			ChecklistManager.OnChanged += (sender, e) =>
			{
				this.Invalidate(vm);
			};

			this.BindingContextChanged += (sender, e) =>
			{
				this.Invalidate(vm);
			};
		}
        #endregion

        #region Invalidate
        void Invalidate(FormVM vm)
        {
			QuestionModel question = BindingContext as QuestionModel;
			if (question == null) return;

			string tag = question.Tag;

			if (vm == null || vm.Form == null ||
				vm.Form == null || vm.Form.Pages.Count == 0)
				return;

			var form = vm.Form;
			int counter = 0;

			// Only the first page is counted, and other pages are ignored.
			foreach (var section in form.Pages[0].Sections) 
			{
				foreach (var q in section.Questions) 
				{
					if (q.Answers == null || q.Answers.Count == 0) 
						continue;

					// Only the first selected answer of each question adds its weight.
					var answer = q.Answers.FirstOrDefault(a => a.Selected);
					if (answer == null) 
						continue;

					// When the tag is empty, untagged questions count. Otherwise only answers
					// whose text matches the tag, ignoring case, count: a tag "yes" counts an
					// answer "Yes".
					if (string.IsNullOrEmpty(tag) && string.IsNullOrEmpty(q.Tag))
						counter += answer.Weight;
					else if (string.Equals(tag, answer.Text, StringComparison.OrdinalIgnoreCase))
						counter += answer.Weight;
				}
			}

			question.Answer = counter.ToString();
			question.OnPropertyChanged("Answer");

			var pass = question.PassCondition;

			// A pass condition of 0 leaves the label colours as they were.
			if (pass == 0)
				return;

			if (counter >= pass) 
			{
				// pass 
				textLabel.BackgroundColor = Color.FromHex("6EA968");
				textLabel.TextColor = Color.White;
			}
			else 
			{
				// fail
				textLabel.BackgroundColor = Color.FromHex("cc2900");
				textLabel.TextColor = Color.White;
			}
        }
        #endregion
    }
}
