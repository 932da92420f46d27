namespace App.Module.Forms.Views.Checklist.Question.Views
{
	using System;
	using QAQC.Service.Core.Models.Form.Question;
	using Xamarin.Forms;
	using Xamarin.Forms.Xaml;

	/// <summary>
	/// Date view
	/// </summary>
	public partial class DateView : ContentView
	{
		#region Constructor
		public DateView() 
		{
			this.InitializeComponent();

			datePickerControl.DateSelected += (sender, e) => 
			{
				this.SelectDate();
			};

			// Binding a question shows its stored date; an unanswered one is seeded with the
			// current time, so an untouched picker still leaves a value.
			this.BindingContextChanged += (sender, e) => 
			{
				var question = BindingContext as QuestionModel;
				if (question == null) return;

				var date = DateTime.TryParse(question.Answer, out var chosen) ? chosen : DateTime.Now;
				datePickerControl.Date = date;
				question.Answer = date.ToString("f");
			};
        }
        #endregion

        #region Select date
        void SelectDate()
        {
			var question = BindingContext as QuestionModel;
			if (question == null) return;

			// Stored as the full date and short time pattern of the current culture.
			question.Answer = datePickerControl.Date.ToString("f");
        }
        #endregion
    }
}
