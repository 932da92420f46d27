/*
 * Partial Xamarin.Forms ContentView whose constructor builds its XAML-declared content, with
 * missing-doc and obsolete-member warnings silenced for the file.
 */
#pragma warning disable CS1591
#pragma warning disable CS0612
#pragma warning disable CS0618

using Xamarin;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;
using Xamarin.Forms.Xaml.Diagnostics;

namespace App.Forms.Report.Views.Rows.Views 
{
	public partial class ReportRowView : global::Xamarin.Forms.ContentView
	{
		
		public ReportRowView ()
		{
			// Must run first: it creates the XAML-declared content, so it is absent before this
			// call.
			InitializeComponent ();
		}
	}
}
#pragma warning restore CS1591
#pragma warning restore CS0612
#pragma warning restore CS0618
