/*
 * Gives the device a lasting identifier. The constructor reads deviceinfo.xml from the user's
 * personal folder through StorageManager. If nothing comes back, it creates a DeviceInfo with a
 * new GUID id, writes it to that file and sets FirstVisit. The static Instance property creates
 * one shared object on first access and then returns the same one.
 */
using System;
using System.IO;
using App.Module.Forms.Common.Tools;

namespace App.Module.Base.Tools
{
#region CLASS: DeviceInfoStorage
public class DeviceInfoStorage
    {
        private static DeviceInfoStorage _instance;
        public DeviceInfo DeviceInfo { get; }
        public bool FirstVisit { get; }

        public DeviceInfoStorage()
        {
            DeviceInfo info = Load();

            // A null load result means no stored record. FirstVisit is left false whenever a
            // record loads.
            if (info == null)
            {
                info = new DeviceInfo
                {
                    Id = Guid.NewGuid().ToString()
                };
                Save(info);
                FirstVisit = true;
            }
            DeviceInfo = info;
        }

        private DeviceInfo Load()
        {
            string specialFolder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
            string fullXmlPath = Path.Combine(specialFolder, "deviceinfo.xml");

            return StorageManager.Load<DeviceInfo>(fullXmlPath);
        }

        private void Save(DeviceInfo info)
        {
            // Load and Save build the same path, so the record written here is the one read at the
            // next construction.
            string specialFolder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
            string fullXmlPath = Path.Combine(specialFolder, "deviceinfo.xml");

            StorageManager.Save(fullXmlPath, info);
        }

        public static DeviceInfoStorage Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new DeviceInfoStorage();
                }
                return _instance;
            }
        }
    }
#endregion
}
