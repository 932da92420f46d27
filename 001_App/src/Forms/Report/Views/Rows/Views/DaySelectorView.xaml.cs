/*
 * Code-behind for a Xamarin.Forms view whose layout is declared in XAML.
 */
using Xamarin.Forms;

namespace App.Forms.Report.Views.Rows.Views
{
    public partial class DaySelectorView : ContentView
    {
        public DaySelectorView()
        {
            // Loads the XAML layout; named elements exist only after this call.
            InitializeComponent();
        }
    }
}
