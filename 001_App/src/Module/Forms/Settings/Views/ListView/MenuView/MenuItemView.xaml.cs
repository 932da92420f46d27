/*
 * Code-behind for a content view whose layout comes from its XAML, compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace App.Module.Forms.Settings.Views.ListView.MenuView
{
    
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MenuItemView : ContentView
    {
        public MenuItemView()
        {
            // Builds the child elements from the XAML, so it must run before they are used.
            InitializeComponent();
        }
    }
}
