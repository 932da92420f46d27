/*
 * Stores, reads and removes arbitrary string settings in Xamarin.Essentials SecureStorage by key,
 * blocking on each asynchronous call.
 */
using App.Forms;
using Microsoft.ApplicationInsights;
using Microsoft.ApplicationInsights.DataContracts;
using Microsoft.ApplicationInsights.Extensibility;
using System.Collections.Generic;

namespace App.Module.UI.Base.Services
{
    public class SettingsService
    {
        public void Save(string keyName, string keyValue)
        {
            if (string.IsNullOrWhiteSpace(keyName))
            {
                return;
            }

            // Removes the old value before writing; a null, empty or whitespace key makes Save do
            // nothing.
            Delete(keyName);

            Xamarin.Essentials.SecureStorage.SetAsync(keyName, keyValue).Wait();
        }

        public string Get(string keyName)
        {
            return Xamarin.Essentials.SecureStorage.GetAsync(keyName).Result;
        }

        public void Delete(string keyName)
        {
            Xamarin.Essentials.SecureStorage.Remove(keyName);
        }
    }
}
