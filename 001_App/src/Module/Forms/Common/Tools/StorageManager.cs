using System.IO;
using System.Xml.Serialization;
using App.Forms.Services;
using Xamarin.Forms;
using QAQC.Service.Core.Models.Form;

namespace App.Module.Forms.Common.Tools
{
    public static class StorageManager
    {
        /// <summary>
        /// One lock serves Save and Load for every file, so a load here never reads a file this
        /// class is still writing.
        /// </summary>
        static readonly object locker = new object();

        public static void Save<T>(string filePath, T value)
        {
            var xmlSerializer = new XmlSerializer(typeof(T));

            lock(locker)
            {
                // Written whole to a side file first, so a failed save leaves the old file as it
                // was; the error reaches the caller.
                var tempPath = filePath + ".tmp";
                using (var stream = File.Open(tempPath, FileMode.Create, FileAccess.ReadWrite))
                {
                    xmlSerializer.Serialize(stream, value);
                }

                // Deleting first matters because File.Move fails when the destination exists.
                if (File.Exists(filePath))
                {
                    File.Delete(filePath);
                }
                File.Move(tempPath, filePath);
            }
        }

        /// <summary>
        /// Returns default(T) when the file is missing or cannot be deserialised.
        /// </summary>
        public static T Load<T>(string filePath)
        {
            T item = default(T);
            var xmlSerializer = new XmlSerializer(typeof(T));

            lock (locker)
            { 
                try
                {
                    if (File.Exists(filePath))
                    {
                        using (Stream stream = File.OpenRead(filePath))
                        {
                            item = (T)xmlSerializer.Deserialize(stream);
                        }
                    }
                }
                catch 
                {
                }
            }

            return item;
        }
    }
}
