/*
 * Popup page that gives its Navigation to the view model before binding, so the model's send
 * command can close the popup, and OnClose closes it directly.
 */
namespace App.Module.Support.Views {
    
    public partial class SupportPopupPage : global::Rg.Plugins.Popup.Pages.PopupPage {
        
        public SupportPopupPage(App.Module.Support.ViewModels.SupportVM vm) {
            this.InitializeComponent();
            vm.Navigation = Navigation;
            BindingContext = vm;
        }

        async void OnClose(object sender, System.EventArgs e) {
            await Rg.Plugins.Popup.Extensions.NavigationExtension.PopPopupAsync(Navigation);
        }
    }
}
