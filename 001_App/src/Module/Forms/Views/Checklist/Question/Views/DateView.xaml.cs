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

			// Binding a question seeds its answer with the current time, so an untouched picker
			// still leaves a value.
			this.BindingContextChanged += (sender, e) => 
			{
				var question = BindingContext as QuestionModel;
				if (question == null) return;

				var date = DateTime.Now;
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
