/*
 * Content view that only loads its XAML layout and has no behaviour of its own.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace App.Module.Forms.Views.Checklist.Question.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FakeView : ContentView
    {
        public FakeView()
        {
            InitializeComponent();
        }
    }
}
