/*
 * Code-behind for a Xamarin.Forms content view whose layout is declared in compiled XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace App.Forms.Report.Views.Rows.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SummaryRowView : ContentView
    {
        public SummaryRowView()
        {
            // Builds the children declared in the XAML.
            InitializeComponent();
        }
    }
}
