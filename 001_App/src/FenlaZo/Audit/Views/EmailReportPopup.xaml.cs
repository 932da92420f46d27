/*
 * Popup page for emailing a report; it binds the given view model before loading its XAML.
 */
using App.FenlaZo.Audit.ViewModels;
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace App.FenlaZo.Audit.Views
{
    public partial class EmailReportPopup : PopupPage
    {
        public EmailReportPopup(EmailReportVM vm)
        {
            BindingContext = vm;
            InitializeComponent();
        }
    }
}
