/*
 * Keeps the form view model passed to its constructor and runs its done command, with no
 * parameter, when the complete click handler fires.
 */
namespace App.Module.Forms.Views.Checklist.Question.Views
{
	using System;
	using App.Forms.ViewModels.Forms;
	using Xamarin.Forms;
	using Xamarin.Forms.Xaml;

	/// <summary>
	/// Сomplete view template.
	/// </summary>
	public partial class CompleteView : ContentView
	{
		#region Completed event
		/// <summary>
		/// Set only by the constructor and used by the click handler.
		/// </summary>
		FormVM _vm;

		void OnCompleteClicked(object sender, EventArgs e) 
		{
			_vm.OnDoneCommand.Execute(null);
		}
		#endregion

		#region Constructor
		public CompleteView(FormVM vm)
		{
			this.InitializeComponent();

			_vm = vm;
		}
        #endregion
    }
}
