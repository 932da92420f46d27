/*
 * Returns false only when Xamarin.Essentials reports NetworkAccess.None; any other level, even
 * local-only access, counts as valid.
 */
using Xamarin.Essentials;

namespace App.Module.Base.Tools
{
    public class Connectivity
    {
        public static bool IsValid()
        {
            if (Xamarin.Essentials.Connectivity.NetworkAccess == NetworkAccess.None)
            {
                return false;
            }
            return true;
        }
    }
}
