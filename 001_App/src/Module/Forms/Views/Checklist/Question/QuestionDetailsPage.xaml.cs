/*
 * Shows a details page for a checklist question, stacking a picture view for the form's id above a
 * comments view. Closing it pops the page and then raises OnClosed.
 */
using App.Forms.ViewModels.Forms;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using App.Module.Base.Services;
using QAQC.Service.Core.Models.Form.Question;

namespace App.Module.Forms.Views.Checklist.Question
{
    public partial class QuestionDetailsPage : ContentPage
    {
        public event System.EventHandler OnClosed;

        void OnCloseClicked(object sender, System.EventArgs e)
        {
            // The pop is not awaited, so OnClosed is raised without waiting for the navigation to
            // finish.
            Navigation.PopAsync();

            if (OnClosed != null)
            {
                OnClosed(this, System.EventArgs.Empty);
            }
        }

        public QuestionDetailsPage(FormVM vm, QuestionModel question)
        {
            // This must run before contentView is used below, because it builds the elements named
            // in the XAML.
            InitializeComponent();

            AppAnalytics.SelectView(this);

            var views = new StackLayout();

            views.Children.Add(
                new Views.PictureView(vm.Form.Id));
            views.Children.Add(
                new Views.CommentsView());

            this.contentView.Content =views;
           
           
        }
    }
}
