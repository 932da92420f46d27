/*
 * Shows a Xamarin.Forms page whose bindings resolve against the supplied location view model.
 */
#pragma warning disable 1591

namespace App.Module.Forms.Location.Views {
    
    
    public partial class LocationPage : Xamarin.Forms.ContentPage {

        public LocationPage(App.Module.Forms.Location.ViewModels.LocationVM vm) {
            // Set before InitializeComponent so markup bindings find this view model as they are
            // created.
            BindingContext = vm;
            InitializeComponent();
        }
    }
}
