/*
 * Opens the support form as a popup over the given navigation, built from a SupportVM carrying the
 * app key, name and email.
 */
using Rg.Plugins.Popup.Extensions;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace App.Module.Support
{
    public class SupportModule
    {
        public static void Support(INavigation navigation,
            string appKey,
            string name,
            string email,
            string title = "Support Form")
        {
            // Without any network access the popup is not shown and the caller gets no signal.
            if (Connectivity.NetworkAccess == NetworkAccess.None)
            {
                return;
            }

            var viewModel = new ViewModels.SupportVM(appKey, name, email);
            viewModel.WindowTitle = title;
            var supportPopup = new Views.SupportPopupPage(viewModel);
            navigation.PushPopupAsync(supportPopup);
        }
    }
}
