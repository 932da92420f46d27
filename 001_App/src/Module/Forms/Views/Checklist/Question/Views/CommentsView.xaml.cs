/*
 * Code-behind for a Xamarin.Forms view whose content is defined in compiled XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace App.Module.Forms.Views.Checklist.Question.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CommentsView : ContentView
    {
        public CommentsView()
        {
            // Named XAML elements are null until this call builds them.
            InitializeComponent();
        }
    }
}
