/*
 * A popup with a name entry and a Filter button. Pressing the button broadcasts the typed text on
 * LibraryView.FilterMessage through MessagingCenter and then closes the popup. Any subscribed
 * LibraryView then filters its list again.
 */
using Rg.Plugins.Popup.Extensions;
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;

namespace App.Module.Forms.Library.Views.LibraryFilterPopup
{
    /// <summary>
    /// Asks for a name and filters the library by it; an empty name shows the whole library.
    /// </summary>
    public class LibraryFilterPopupPage : PopupPage
    {
        public LibraryFilterPopupPage()
        {
            Title = "Filter";
            var nameEntry = new Entry { Placeholder = "Form name" };
            var filterButton = new Button { Text = "Filter" };
            filterButton.Clicked += async (sender, e) =>
            {
                // The text is sent as it stands, possibly null, and LibraryView treats null and
                // empty alike as no filter.
                MessagingCenter.Send<object, string>(this, LibraryView.FilterMessage, nameEntry.Text);
                await Navigation.PopPopupAsync();
            };
            Content = new StackLayout
            {
                Padding = 20,
                BackgroundColor = Color.White,
                VerticalOptions = LayoutOptions.Center,
                Children = { new Label { Text = "Filter the library by name" }, nameEntry, filterButton }
            };
        }
    }
}
