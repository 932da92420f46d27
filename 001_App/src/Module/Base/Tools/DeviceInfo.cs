/*
 * Holds a single device identifier string as a settable property.
 */
namespace App.Module.Base.Tools
{
    public class DeviceInfo
    {
        public string Id { get; set; }
    }
}
