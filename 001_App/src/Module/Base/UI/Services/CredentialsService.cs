/*
 * Keeps one username and password pair in Xamarin.Essentials SecureStorage under two fixed keys,
 * blocking on each asynchronous storage call.
 */
using System.Collections.Generic;

namespace App.Module.Base.UI.Services
{
    public class CredentialsService
    {
        private const string PasswordKey = "Password";
        private const string UsernameKey = "Username";

        public string UserName
        {
            get
            {
                // Blocks on the secure-storage read and yields null when nothing is stored under
                // the key.
                return Xamarin.Essentials.SecureStorage.GetAsync(UsernameKey).Result;
            }
        }

        public string Password
        {
            get
            {
                return Xamarin.Essentials.SecureStorage.GetAsync(PasswordKey).Result;
            }
        }

        public void SaveCredentials(string userName, string password)
        {
            if (string.IsNullOrWhiteSpace(userName))
            {
                return;
            }

            // Removes both keys before writing the new pair; a null, empty or whitespace username
            // returns before anything is removed.
            DeleteCredentials();

            Xamarin.Essentials.SecureStorage.SetAsync(UsernameKey, userName).Wait();
            Xamarin.Essentials.SecureStorage.SetAsync(PasswordKey, password).Wait();
        }

        public void DeleteCredentials()
        {
            Xamarin.Essentials.SecureStorage.Remove(UsernameKey);
            Xamarin.Essentials.SecureStorage.Remove(PasswordKey);
        }

        public void DeletePassword()
        {
            // Leaves the stored username in place so it can still be read back.
            Xamarin.Essentials.SecureStorage.Remove(PasswordKey);
        }
    }
}
