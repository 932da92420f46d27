// Stand-in for Xamarin.Essentials.SecureStorage: the phone's key store is a file,
// .securestorage, in the app's Personal folder, one "key=base64(value)" line a key.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    /// <summary>
    /// This stub keeps values as plain base64 in a file, whereas Xamarin.Essentials on Android
    /// encrypts them with a key held in the Android KeyStore.
    /// </summary>
    public static class SecureStorage
    {
        static readonly object locker = new object();

        static string FilePath => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), ".securestorage");

        static Dictionary<string, string> Read()
        {
            if (!File.Exists(FilePath))
                return new Dictionary<string, string>();
            return File.ReadAllLines(FilePath)
                .Select(line => line.Split(new[] { '=' }, 2))
                .ToDictionary(pair => pair[0], pair => Encoding.UTF8.GetString(Convert.FromBase64String(pair[1])));
        }

        static void Write(Dictionary<string, string> values)
        {
            File.WriteAllLines(FilePath, values.Select(pair => pair.Key + "=" + Convert.ToBase64String(Encoding.UTF8.GetBytes(pair.Value))));
        }

        public static Task<string> GetAsync(string key)
        {
            lock (locker)
            {
                Read().TryGetValue(key, out var value);
                return Task.FromResult(value);
            }
        }

        public static Task SetAsync(string key, string value)
        {
            if (value == null)
                throw new ArgumentNullException(nameof(value));
            lock (locker)
            {
                var values = Read();
                values[key] = value;
                Write(values);
            }
            return Task.CompletedTask;
        }

        public static bool Remove(string key)
        {
            lock (locker)
            {
                var values = Read();
                if (!values.Remove(key))
                    return false;
                Write(values);
                return true;
            }
        }
    }
}
