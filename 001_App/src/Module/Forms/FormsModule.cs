using App.Module.Forms.Services;
using Xamarin.Forms;

namespace App.Module.Forms
{
    public class FormsModule
    {
        public static FormsModule Instance { get; } = new FormsModule();

        /// <summary>
        /// Set when the company's forms changed elsewhere; the forms page reloads on its next
        /// appearance and clears it.
        /// </summary>
        public bool FormsRefresh { get; set; }

        public void Init()
        {
            DependencyService.Register<DbAuditService>();
        }
    }
}
