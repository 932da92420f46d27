// Stand-in for the app store's review prompt: there is no store on this phone, so a request
// is only written to standard output.
using System;
using System.Threading.Tasks;

namespace Plugin.StoreReview
{
    public class StoreReview
    {
        public Task RequestReview(bool testMode)
        {
            Console.WriteLine("[store] review requested");
            return Task.CompletedTask;
        }
    }

    public static class CrossStoreReview
    {
        public static StoreReview Current { get; } = new StoreReview();
    }
}
