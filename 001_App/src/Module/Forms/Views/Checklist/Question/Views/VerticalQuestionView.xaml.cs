/*
 * Code-behind for a Xamarin.Forms content view whose contents come from its XAML markup.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace App.Module.Forms.Views.Checklist.Question.Views
{
    public partial class VerticalQuestionView : ContentView
    {
        public VerticalQuestionView()
        {
            // Runs in the constructor so the children declared in the markup exist once the view
            // is created.
            InitializeComponent();
        }
    }
}
