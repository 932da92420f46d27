// Example: drives the Intercom binding (002_IOIntercom/src) as an app would, on the Mono.Android
// stand-in, and prints after each step the Java calls the binding made, as
// "class.method signature (arguments) on receiver".
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Runtime;
using IO.Intercom.Android.Sdk;
using IO.Intercom.Android.Sdk.Identity;
using IO.Intercom.Android.Sdk.Metrics;
using IO.Intercom.Android.Sdk.Push;
using IO.Intercom.Android.Sdk.User;
using IO.Intercom.Android.Sdk.Utilities;

// Set by the first two steps and read by the later ones, so the steps must run in this order.
Application app = null;
Injector injector = null;

Step("Set up the Application", () => app = new Application());
Step("Injector.Init", () => injector = Injector.Init(app));
Step("Api: log an event with attributes", () =>
    injector.Api.LogEvent("invited-friend", new Dictionary<string, object> { ["plan"] = "pro", ["seats"] = 3 }));
Step("MetricFactory: build events", () =>
{
    // Built on the injector's user identity, so it needs Injector.Init to have run.
    var metrics = new MetricFactory(injector.UserIdentity);
    metrics.ClosedArticle("article-1", "conversation-9", true);
    metrics.ReceivedReply(true, false, "part-3", "conversation-9");
    metrics.ViewedPushNotification("push-7");
});
Step("AppConfig: read values", () =>
{
    var config = new AppConfig(app);
    // Name may be null, so it prints as the text null.
    Console.WriteLine($"  name={config.Name ?? "null"} baseColor={config.BaseColor} metricsEnabled={config.IsMetricsEnabled} rateLimitPeriodMs={config.RateLimitPeriodMs}");
});
Step("OverlayManager: hide, then show the launcher", () =>
{
    var overlay = injector.OverlayManager;
    overlay.SetLauncherVisibility(Intercom.Visibility.Gone);
    overlay.SetLauncherVisibility(Intercom.Visibility.Visible);
});
Step("Push: a message arrives", () => new IntercomPushBroadcastReceiver().OnReceive(app, new Intent()));
Step("DeviceData and a utility", () =>
{
    // Caches a token, then asks about the same token, so the printed flag shows whether the cache
    // kept it.
    DeviceData.CacheDeviceToken(app, "device-token-1");
    Console.WriteLine($"  hasCachedDeviceToken={DeviceData.HasCachedDeviceToken(app, "device-token-1")}");
    Console.WriteLine($"  darkenColor={ColorUtils.DarkenColor(0x336699)}");
});

// Prints the title, clears the recorded calls, runs the action, then prints only the Java calls
// that action made. An exception in the action ends the program before its calls are printed.
static void Step(string title, Action action)
{
    Console.WriteLine(title);
    JniRecorder.Calls.Clear();
    action();
    foreach (var call in JniRecorder.Calls)
        Console.WriteLine("  -> " + call);
}
