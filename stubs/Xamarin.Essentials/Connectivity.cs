// Stand-in for Xamarin.Essentials.Connectivity: the phone's network state is the NETWORK_ACCESS
// setting (a NetworkAccess name, Internet when unset).
using System;

namespace Xamarin.Essentials
{
    public enum NetworkAccess
    {
        Unknown,
        None,
        Local,
        ConstrainedInternet,
        Internet
    }

    public static class Connectivity
    {
        public static NetworkAccess NetworkAccess =>
            (NetworkAccess)Enum.Parse(typeof(NetworkAccess), Environment.GetEnvironmentVariable("NETWORK_ACCESS") ?? "Internet", true);
    }
}
