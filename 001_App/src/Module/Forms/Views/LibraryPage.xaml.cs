/*
 * Library page that initialises its embedded library view once, when the page is constructed. Its
 * toolbar item opens a filter popup, and the page tells the app rating service to invalidate each
 * time it appears.
 */
using System;
using App.Forms;
using App.Forms.Services;
using App.Module.Base.Services;
using App.Module.Forms.Library.Views;
using App.Module.Forms.Library.Views.LibraryFilterPopup;
using Rg.Plugins.Popup.Extensions;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace App.Module.Forms.Views
{
    public partial class LibraryPage : ContentPage
    {
        public LibraryPage()
        {
            InitializeComponent();

            AppAnalytics.SelectView(this);

            Title = "Library";

            libraryView.Init();
        }

        void ToolbarItem_Clicked(object sender, EventArgs e)
        {
            // The push is not awaited, so the handler returns while the popup is still opening.
            Navigation.PushPopupAsync(new LibraryFilterPopupPage());
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            var reviewService = DependencyService.Get<AppRateService>();
            // This runs on every appearance, including returns from other pages, not just the
            // first display.
            reviewService.Invalidate();
        }
    }
}
