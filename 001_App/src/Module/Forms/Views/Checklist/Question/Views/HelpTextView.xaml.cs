/*
 * A content view with no logic of its own; its layout comes from the paired XAML markup.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamarin.Forms.Xaml.Diagnostics;

namespace App.Module.Forms.Views.Checklist.Question.Views {
    public partial class HelpTextView : global::Xamarin.Forms.ContentView {
        public HelpTextView ()
        {
            // Builds the XAML-defined children, so named elements stay null until this call
            // returns.
            InitializeComponent ();
        }
    }
}
