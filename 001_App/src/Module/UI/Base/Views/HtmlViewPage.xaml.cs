/*
 * Shows HTML in the page's webView, either read in full from an embedded resource or loaded from a
 * URL, and pops itself off the navigation stack when its close control is clicked.
 */
using System;
using System.IO;
using System.Reflection;
using App.Forms.Tools;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace App.Module.UI.Base.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class HtmlViewPage : ContentPage
    {
        public HtmlViewPage(string title)
        {
            InitializeComponent();

            Title = title;
        }

        void OnCloseClicked(object sender, EventArgs e)
        {
            Navigation.PopAsync();
        }

        public void LoadFromEmbedded(string resourceName)
        {
            var html = new HtmlWebViewSource();
            // The resource stream and its reader are both disposed once the whole text is read,
            // before the source is assigned to the view.
            using (var stream = ResourceUtils.GetResource(resourceName))
            {
                using (var sr = new StreamReader(stream))
                {
                    html.Html = sr.ReadToEnd();
                }
            }

            webView.Source = html;
        }

        public void LoadUrl(string url)
        {
            webView.Source = url;
        }
    }
}
