using System.Net.Mail;

namespace App.Tools
{
    public static class GeneralHelpers
    {
        /// <summary>
        /// True for a single plain address such as name@example.com.
        /// </summary>
        public static bool IsValidEmail(string email)
        {
            if (string.IsNullOrWhiteSpace(email))
                return false;
            try
            {
                return new MailAddress(email).Address == email && email.Contains(".");
            }
            catch (System.FormatException)
            {
                return false;
            }
        }
    }
}
