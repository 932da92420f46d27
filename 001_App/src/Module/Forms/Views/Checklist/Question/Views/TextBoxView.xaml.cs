/*
 * Code-behind for a Xamarin.Forms content view whose layout is defined in XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace App.Module.Forms.Views.Checklist.Question.Views
{
    public partial class TextBoxView : ContentView
    {
        public TextBoxView()
        {
            // Builds the children declared in the XAML; without this call the view renders empty.
            InitializeComponent();
        }

        
    }
}
