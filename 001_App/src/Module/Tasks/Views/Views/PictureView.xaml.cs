using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace App.Module.Tasks.Views.Views
{
    /// <summary>
    /// The task's picture, bound to TaskVM.PictureVM: "add_image" until there is one; a tap takes
    /// or picks a new one.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PictureView : ContentView
    {
        public PictureView()
        {
            InitializeComponent();
        }
    }
}
