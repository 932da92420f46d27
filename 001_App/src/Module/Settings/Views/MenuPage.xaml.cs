using System;
using System.Collections.Generic;
using System.Windows.Input;

using App.Forms.ViewModels;
using App.Module.Base.Services;
using App.Module.Tasks.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace App.Module.Settings.Views
{
    /// <summary>
    /// No change notification, so property edits made after binding do not refresh the bound UI.
    /// </summary>
    public class MenuItem
    {
        public string Icon { get; set; }
        public string Key { get; set; }
        public string Name { get; set; }
        public string Color { get; set; }
        public Object Tag { get; set; }
    }

    /// <summary>
    /// The settings tab: the account row and the menu SettingsVM builds; a tapped row runs the
    /// command its Key names.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MenuPage : ContentPage
    {
        readonly SettingsVM _vm;

        public MenuPage()
        {
            InitializeComponent();
            AppAnalytics.SelectView(this);
            _vm = new SettingsVM() { Navigation = Navigation };
            BindingContext = _vm;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // Loads on the first appearance; later ones keep the list until it is pulled to refresh.
            if (_vm.MenuItemList.Count == 0)
                _vm.OnLoadCommand.Execute(null);
        }

        void OnItemTapped(object sender, ItemTappedEventArgs e)
        {
            var commands = new Dictionary<string, ICommand>
            {
                { "account", _vm.OnUpdateProfileCommand },
                { "team", _vm.OnTeamCommand },
                { "location", _vm.OnLocationsCommand },
                { "library", _vm.OnLibraryCommand },
                { "support", _vm.OnSupportCommand },
                { "signout", _vm.OnSignOutCommand }
            };
            commands[((MenuItem)e.Item).Key].Execute(null);
        }
    }
}
