/*
 * Plain data holder for a support message: sender, message text, app name and platform tag.
 */
using App.Module.Base.Models;

namespace App.Module.Support.Models
{
    public class SupportModel
    {
        public string Name { get; set; }

        public string Email { get; set; }

        public string Message { get; set; }

        public string AppName { get; set; }

        public string Platform { get; set; }
    }
}
