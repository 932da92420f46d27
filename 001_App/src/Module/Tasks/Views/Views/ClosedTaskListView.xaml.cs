/*
 * Code-behind that only loads its XAML layout and reports the view to AppAnalytics when it is
 * created.
 */
using System.Resources;

using App.Module.Base.Services;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace App.Module.Tasks.Views.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ClosedTaskListView : ContentView
    {
        public ClosedTaskListView()
        {
            InitializeComponent();
            AppAnalytics.SelectView(this);
        }
    }
}
