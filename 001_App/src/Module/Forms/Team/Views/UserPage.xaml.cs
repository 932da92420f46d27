/*
 * Shows the edit form for one UserVM. For a user already saved (nonzero Id) it locks the email and
 * password fields, so only new users can set them.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using App.Module.Forms.Team.ViewModels;

namespace App.Module.Forms.Team.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class UserPage : ContentPage
    {
        public UserPage(UserVM vm)
        {
            // The binding context is set before InitializeComponent, so the XAML bindings find the
            // view model as soon as they are created.
            BindingContext = vm;

            InitializeComponent();

            // emailEntry and passwordEntry exist only after InitializeComponent, so this check has
            // to come after that call.
            if (vm.UserModel.Id != 0)
            {
                emailEntry.IsEnabled = false;
                passwordEntry.IsEnabled = false;
            }
        }
    }
}
