/*
 * Lists locations through a view model that loads on construction, and opens a detail page for a
 * tapped item, reloading the list when that page's view model signals Close.
 */
namespace App.Module.Forms.Location.Views {
    
    
    /// <summary>
    ///  List Page 
    /// </summary>
    public partial class LocationListPage : global::Xamarin.Forms.ContentPage {
        
        private App.Module.Forms.Location.ViewModels.LocationListVM _locationListVM;
        
        public LocationListPage() {
            this.InitializeComponent();
            
			App.Module.Base.Services.AppAnalytics.SelectView (this);
			
			Title = "Locations";
            _locationListVM = new ViewModels.LocationListVM();
            _locationListVM.Navigation = Navigation;
            BindingContext = _locationListVM;
			_locationListVM.OnLoadCommand.Execute(true);
        }
        
        private async void OnItemSelected(object sender, global::Xamarin.Forms.SelectedItemChangedEventArgs args) {
            var item = args.SelectedItem as QAQC.Service.Core.Models.Location.LocationModel;
			// Clearing the selection below raises this event again with a null item, so this guard
			// stops a second navigation.
			if (item == null)
				return;

			var locationVM = new ViewModels.LocationVM (item);
			locationVM.Navigation = Navigation;

			// Reloads the whole list so changes made on the detail page show here.
			locationVM.Close += (s, e) => {
				// update list 
				_locationListVM.OnLoadCommand.Execute(true);
			};
			await Navigation.PushAsync(new LocationPage(locationVM));

			// Manually deselect item.
			ItemsListView.SelectedItem = null;
        }
    }
}
