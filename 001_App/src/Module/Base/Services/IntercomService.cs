using App.Forms;
using System.Collections.Generic;

namespace App.Module.Base.Services
{
    public static class IntercomService
    {
        public static bool Enabled { get; set; }

        /// <summary>
        /// Returns immediately when disabled; otherwise copies only pairs with non-null key and
        /// value.
        /// </summary>
        public static void LogEvent(string appName, Dictionary<string, string> properties)
        {
            if (!Enabled)
            {
                return;
            }

            var eventAttributes = new Dictionary<string, object>();
            foreach (var pair in properties)
            {
                if (pair.Key != null && pair.Value != null)
                {
                    eventAttributes.Add(pair.Key, pair.Value);
                }
            }
#if __ANDROID__
            IO.Intercom.Android.Sdk.Injector.Get().Api.LogEvent(appName, eventAttributes);
#endif
        }

        public static void Login(string appName, string email)
        {
            // Skips when disabled or when the app name or email is empty.
            if (!Enabled ||
                string.IsNullOrEmpty(appName) ||
                string.IsNullOrEmpty(email))
            {
                return;
            }

            var properties = new Dictionary<string, string>()
            {
                { "email", email }
            };

            LogEvent(appName, properties);
        }
    }
}
