/*
 * Subclasses Xamarin.Forms.ListView without adding members; its constructor is empty.
 */
namespace App.Forms.Custom.Forms
{
    public class QAQCListView : Xamarin.Forms.ListView
    {
        public QAQCListView()
        {

        }
    }
}
