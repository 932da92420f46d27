/*
 * Lets the user edit a question's notes in a popup whose entry starts with the model's current
 * notes. Closing writes the entry text back into the passed model, pops the popup and then raises
 * OnClosed.
 */
using System;
using App.Module.Base.Services;
using Rg.Plugins.Popup.Extensions;
using Rg.Plugins.Popup.Pages;
using QAQC.Service.Core.Models.Form.Question;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace App.Module.Forms.Views.Checklist.Question
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class QuestionDetailsPopup : PopupPage
    {
        public string Notes { get; private set; }
        public event EventHandler OnClosed;

        public QuestionDetailsPopup(QuestionModel question)
        {
            InitializeComponent();
            AppAnalytics.SelectView(this);
            commentsEntry.Text = question.Notes;

            closeBtn.Clicked += async (sender, e) =>
            {
                // The passed model is changed in place, so the caller sees the edited notes
                // through its own reference.
                question.Notes = commentsEntry.Text;
                await Navigation.PopPopupAsync();
                OnClosed?.Invoke(this, EventArgs.Empty);
            };
        }
    }
}
