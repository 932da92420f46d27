namespace App.Module.Forms.Location.Views {
    
    
    /// <summary>
    ///  List Page 
    /// </summary>
    public partial class LocationListPage : global::Xamarin.Forms.ContentPage {
        
        private App.Module.Forms.Location.ViewModels.LocationListVM _locationVM;
        
        public LocationListPage() {
            this.InitializeComponent();
            
			App.Module.Base.Services.AppAnalytics.SelectView (this);
			
			Title = "Locations";
            _locationVM = new ViewModels.LocationListVM();
            // The view model navigates on its own, so it needs this page's Navigation.
            _locationVM.Navigation = Navigation;
            BindingContext = _locationVM;
			_locationVM.OnLoadCommand.Execute(true);
        }
        
        private async void OnItemSelected(object sender, global::Xamarin.Forms.SelectedItemChangedEventArgs args) {
            var item = args.SelectedItem as QAQC.Service.Core.Models.Location.LocationModel;
			// Clearing SelectedItem below raises this handler again with a null item, so returning
			// here keeps that from opening a page.
			if (item == null)
				return;

			var location = new ViewModels.LocationVM (item);
			location.Navigation = Navigation;

			location.Close += (s, e) => {
				// update list 
				_locationVM.OnLoadCommand.Execute(true);
			};
			// PushAsync completes once the page is shown, not when it closes, so the reload is
			// done by the Close handler instead.
			await Navigation.PushAsync(new LocationPage(location));

			// Manually deselect item.
			ItemsListView.SelectedItem = null;
        }
    }
}
