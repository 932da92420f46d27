/*
 * Fills an account summary row from its binding context: when the context is a menu item whose tag
 * is an account model, it writes the name, email, plan type and export usage into the named
 * labels. Any other context returns early and leaves the labels as they are.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace App.Module.Forms.Settings.Views.ListView.MenuView
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AccountMenuItemView : ContentView
    {
        public AccountMenuItemView()
        {
            BindingContextChanged += AccountMenuItemView_BindingContextChanged;

            InitializeComponent();
        }

        void AccountMenuItemView_BindingContextChanged(object sender, EventArgs e)
        {
            if (!(BindingContext is App.Module.Settings.Views.MenuItem menuItem))
                return;
            if (!(menuItem.Tag is QAQC.Service.Core.Models.Company.AccountModel item))
                return;

            labelName.Text = item.Name;
            labelEmail.Text = item.Email;
            labelAccountType.Text = item.CompanyStatus == QAQC.Service.Core.Models.Company.CompanyStatus.Basic
                ? "Free Account"
                : "Premium Account";
            labelAccountLimit.Text = $"{item.ExportCount}/{item.ExportLimit} PDF Exports";
            // The export usage line is shown only for Basic (free) accounts.
            labelAccountLimit.IsVisible = item.CompanyStatus == QAQC.Service.Core.Models.Company.CompanyStatus.Basic;

            // The check is strictly greater-than: 6/5 turns the text red, while 5/5 keeps the
            // default colour.
            if (item.ExportCount > item.ExportLimit)
            {
                labelAccountLimit.TextColor = Color.FromHex("#C0392B");
            }
        }
    }
}
