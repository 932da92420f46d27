/*
 * Tests the C# binding over the Intercom Android SDK by calling its wrappers and comparing, in
 * order, the Java calls JniRecorder logs. Objects are either built through the binding, which logs
 * a constructor call, or created on the Java side with Java<T>, which the expected lists show is
 * not logged. D prints a peer's handle the way the recorder prints receivers and arguments, so
 * expected strings are built from the same objects. The constructor clears the shared log, so each
 * test sees only its own calls. Some tests also have Java call back into C# with CallFromJava.
 */
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;
using IO.Intercom.Android.Sdk;
using IO.Intercom.Android.Sdk.Blocks.BlockInterfaces;
using IO.Intercom.Android.Sdk.Conversation;
using IO.Intercom.Android.Sdk.Identity;
using IO.Intercom.Android.Sdk.Metrics;
using IO.Intercom.Android.Sdk.Overlay;
using IO.Intercom.Android.Sdk.Push;
using IO.Intercom.Android.Sdk.User;
using IO.Intercom.Android.Sdk.Utilities;
using IO.Intercom.Retrofit2;
using Xunit;
using SdkApi = IO.Intercom.Android.Sdk.Api.Api;

namespace IntercomBinding.Tests
{
    /// <summary>
    /// A managed subclass of the bound Injector. Its constructor must reach Java under its own
    /// class name, IntercomBinding/Tests/SubInjector, with the base constructor's signature.
    /// </summary>
    public class SubInjector : Injector
    {
        public SubInjector(Application app, AppIdentity appIdentity, UserIdentity user) : base(app, appIdentity, user) { }
    }

    /// <summary>
    /// A managed implementation of the Java callback interface. CallFromJava on its handle must
    /// reach OnResponse with the same wrapper objects the test created.
    /// </summary>
    public class Callback : Java.Lang.Object, ICallback
    {
        /// <summary>
        /// The last pair passed to OnResponse; it stays at its default until Java calls in.
        /// </summary>
        public (ICall, Response) Received;

        public void OnResponse(ICall p0, Response p1) => Received = (p0, p1);

        /// <summary>
        /// Failures are not exercised by any test, so nothing is kept.
        /// </summary>
        public void OnFailure(ICall p0, Java.Lang.Throwable p1) { }
    }

    /// <summary>
    /// One test per group of the binding's public API, run on the Mono.Android stand-in: each
    /// checks the Java calls the binding made, as "class.method signature (arguments) on receiver".
    /// </summary>
    public class BindingTests
    {
        /// <summary>
        /// Created once per test instance. Its handle appears as the context argument in many of
        /// the expected calls.
        /// </summary>
        readonly Application app = new Application();

        /// <summary>
        /// xUnit builds a new instance for each test, so every test starts with an empty call log.
        /// </summary>
        public BindingTests() => JniRecorder.Calls.Clear();

        /// <summary>
        /// Creates a Java-side object of the given class and returns its wrapper with no logged
        /// constructor call, so the object can serve as a receiver or an argument.
        /// </summary>
        static T Java<T>(string cls) where T : class, IJavaObject => JniRecorder.NewObject<T>(cls);

        static string D(IJavaObject peer) => JniRecorder.Describe(peer.Handle);

        /// <summary>
        /// Compares the whole log in order, so any extra, missing or reordered Java call fails the
        /// test.
        /// </summary>
        static void AssertCalls(params string[] expected) =>
            Assert.Equal(expected, JniRecorder.Calls.Select(call => call.ToString()));

        [Fact]
        public void EntryPoint()
        {
            // Injector.init is static, so its recorded call has no receiver, while each getter
            // logs one call on the injector.
            var injector = Injector.Init(app);
            var api = injector.Api;
            var appIdentity = injector.AppIdentity;
            var user = injector.UserIdentity;
            var sub = new SubInjector(app, appIdentity, user);

            // The returned Api wrapper must refer to an object of the Java Api class.
            Assert.Equal("io/intercom/android/sdk/api/Api", JniRecorder.ClassOf(api.Handle));
            AssertCalls(
                $"io/intercom/android/sdk/Injector.init(Landroid/app/Application;)Lio/intercom/android/sdk/Injector; ({D(app)})",
                $"io/intercom/android/sdk/Injector.getApi()Lio/intercom/android/sdk/api/Api; on {D(injector)}",
                $"io/intercom/android/sdk/Injector.getAppIdentity()Lio/intercom/android/sdk/identity/AppIdentity; on {D(injector)}",
                $"io/intercom/android/sdk/Injector.getUserIdentity()Lio/intercom/android/sdk/identity/UserIdentity; on {D(injector)}",
                $"IntercomBinding/Tests/SubInjector.<init>(Landroid/app/Application;Lio/intercom/android/sdk/identity/AppIdentity;Lio/intercom/android/sdk/identity/UserIdentity;)V ({D(app)}, {D(appIdentity)}, {D(user)}) on {D(sub)}");
        }

        [Fact]
        public void JavaMadeInterfaces()
        {
            var injector = Injector.Init(app);
            var call = Java<ICall>("io/intercom/retrofit2/Call");
            var response = Java<Response>("io/intercom/retrofit2/Response");
            var callback = new Callback();

            var time = injector.TimeProvider;
            // Plays Java calling onResponse on the managed callback; the binding must hand back
            // the existing wrappers for the call and response handles.
            JniRecorder.CallFromJava(callback.Handle, "onResponse", call.Handle, response.Handle);

            // The TimeProvider property must return an object of the commons TimeProvider class,
            // which sits in a different package from the sdk classes.
            Assert.Equal("io/intercom/android/sdk/commons/utilities/TimeProvider", JniRecorder.ClassOf(time.Handle));
            Assert.Equal((call, response), callback.Received);
        }

        [Fact]
        public void ServerApi()
        {
            var api = Java<SdkApi>("io/intercom/android/sdk/api/Api");
            var metric = Java<MetricObject>("io/intercom/android/sdk/metrics/MetricObject");

            // A C# dictionary becomes a java.util.Map, and each value keeps its type: the string
            // prints as "pro" and the int as 3.
            api.LogEvent("invited-friend", new Dictionary<string, object> { ["plan"] = "pro", ["seats"] = 3 });
            // A long argument, shown with J in the signature and an L suffix on the value.
            api.GetInboxBefore(1700000000000);
            api.UpdateUser(new Dictionary<string, object> { ["email"] = "ann@example.org" }, 2, true);
            // A null callback is passed through as Java null.
            api.SendMetrics(new List<MetricObject> { metric }, null);

            AssertCalls(
                $"io/intercom/android/sdk/api/Api.logEvent(Ljava/lang/String;Ljava/util/Map;)V (\"invited-friend\", {{\"plan\": \"pro\", \"seats\": 3}}) on {D(api)}",
                $"io/intercom/android/sdk/api/Api.getInboxBefore(J)V (1700000000000L) on {D(api)}",
                $"io/intercom/android/sdk/api/Api.updateUser(Ljava/util/Map;IZ)V ({{\"email\": \"ann@example.org\"}}, 2, true) on {D(api)}",
                $"io/intercom/android/sdk/api/Api.sendMetrics(Ljava/util/List;Lio/intercom/retrofit2/Callback;)V ([{D(metric)}], null) on {D(api)}");
        }

        [Fact]
        public void Configuration()
        {
            var config = new AppConfig(app);
            // Each property read maps to one getter, and the I, Z and J return types show how int,
            // bool and long are mapped.
            _ = config.Name;
            _ = config.BaseColor;
            _ = config.IsMetricsEnabled;
            _ = config.RateLimitPeriodMs;

            AssertCalls(
                $"io/intercom/android/sdk/identity/AppConfig.<init>(Landroid/content/Context;)V ({D(app)}) on {D(config)}",
                $"io/intercom/android/sdk/identity/AppConfig.getName()Ljava/lang/String; on {D(config)}",
                $"io/intercom/android/sdk/identity/AppConfig.getBaseColor()I on {D(config)}",
                $"io/intercom/android/sdk/identity/AppConfig.isMetricsEnabled()Z on {D(config)}",
                $"io/intercom/android/sdk/identity/AppConfig.getRateLimitPeriodMs()J on {D(config)}");
        }

        [Fact]
        public void Metrics()
        {
            var user = Java<UserIdentity>("io/intercom/android/sdk/identity/UserIdentity");
            // Nested Java classes are named with $, as in ReactionInputView$ReactionLocation.
            var location = Java<ReactionInputView.ReactionLocation>("io/intercom/android/sdk/conversation/ReactionInputView$ReactionLocation");
            var factory = new MetricFactory(user);

            // Both factory methods return MetricObject; only the first result is checked for its
            // class.
            var metric = factory.ClosedArticle("article-1", "conversation-9", true);
            factory.SentReaction("part-3", "conversation-9", 2, location);

            Assert.Equal("io/intercom/android/sdk/metrics/MetricObject", JniRecorder.ClassOf(metric.Handle));
            AssertCalls(
                $"io/intercom/android/sdk/metrics/MetricFactory.<init>(Lio/intercom/android/sdk/identity/UserIdentity;)V ({D(user)}) on {D(factory)}",
                $"io/intercom/android/sdk/metrics/MetricFactory.closedArticle(Ljava/lang/String;Ljava/lang/String;Z)Lio/intercom/android/sdk/metrics/MetricObject; (\"article-1\", \"conversation-9\", true) on {D(factory)}",
                $"io/intercom/android/sdk/metrics/MetricFactory.sentReaction(Ljava/lang/String;Ljava/lang/String;ILio/intercom/android/sdk/conversation/ReactionInputView$ReactionLocation;)Lio/intercom/android/sdk/metrics/MetricObject; (\"part-3\", \"conversation-9\", 2, {D(location)}) on {D(factory)}");
        }

        [Fact]
        public void Overlay()
        {
            var overlay = Java<OverlayManager>("io/intercom/android/sdk/overlay/OverlayManager");
            // Reading each enum member fetches its static field. The log records these reads as
            // Class.FIELD:type, ahead of the setter calls.
            var gone = Intercom.Visibility.Gone;
            var visible = Intercom.Visibility.Visible;

            overlay.SetLauncherVisibility(gone);
            overlay.SetInAppNotificationVisibility(visible);

            AssertCalls(
                "io/intercom/android/sdk/Intercom$Visibility.GONE:Lio/intercom/android/sdk/Intercom$Visibility;",
                "io/intercom/android/sdk/Intercom$Visibility.VISIBLE:Lio/intercom/android/sdk/Intercom$Visibility;",
                $"io/intercom/android/sdk/overlay/OverlayManager.setLauncherVisibility(Lio/intercom/android/sdk/Intercom$Visibility;)V ({D(gone)}) on {D(overlay)}",
                $"io/intercom/android/sdk/overlay/OverlayManager.setInAppNotificationVisibility(Lio/intercom/android/sdk/Intercom$Visibility;)V ({D(visible)}) on {D(overlay)}");
        }

        [Fact]
        public void Composer()
        {
            // The null AttributeSet is passed through as Java null in the constructor call.
            var composer = new ComposerInputView(app, null);
            var listener = Java<ComposerInputView.IListener>("io/intercom/android/sdk/conversation/ComposerInputView$Listener");

            composer.SetHint(7);
            composer.SetConversationId("conversation-9");
            composer.SetListener(listener);
            // Passing the composer as its own click target shows that a View argument is sent as
            // the same handle as the receiver.
            composer.OnClick(composer);

            AssertCalls(
                $"io/intercom/android/sdk/conversation/ComposerInputView.<init>(Landroid/content/Context;Landroid/util/AttributeSet;)V ({D(app)}, null) on {D(composer)}",
                $"io/intercom/android/sdk/conversation/ComposerInputView.setHint(I)V (7) on {D(composer)}",
                $"io/intercom/android/sdk/conversation/ComposerInputView.setConversationId(Ljava/lang/String;)V (\"conversation-9\") on {D(composer)}",
                $"io/intercom/android/sdk/conversation/ComposerInputView.setListener(Lio/intercom/android/sdk/conversation/ComposerInputView$Listener;)V ({D(listener)}) on {D(composer)}",
                $"io/intercom/android/sdk/conversation/ComposerInputView.onClick(Landroid/view/View;)V ({D(composer)}) on {D(composer)}");
        }

        [Fact]
        public void ComposerSendButtonEvent()
        {
            var composer = new ComposerInputView(app, null);
            object sender = null;

            composer.SendButtonPressed += (s, e) => sender = s;
            // Subscribing to the event makes the binding create a Java listener implementor and
            // register it with setListener, so that last call's first argument is the listener's
            // handle.
            var listener = (System.IntPtr)JniRecorder.Calls.Last().Args[0];
            // Calling the listener from Java must raise SendButtonPressed with the composer as
            // sender.
            JniRecorder.CallFromJava(listener, "onSendButtonPressed");

            Assert.Same(composer, sender);
            // The implementor's constructor and setListener follow the composer's constructor, and
            // CallFromJava adds no entry.
            AssertCalls(
                $"io/intercom/android/sdk/conversation/ComposerInputView.<init>(Landroid/content/Context;Landroid/util/AttributeSet;)V ({D(app)}, null) on {D(composer)}",
                $"mono/io/intercom/android/sdk/conversation/ComposerInputView_ListenerImplementor.<init>()V on {JniRecorder.Describe(listener)}",
                $"io/intercom/android/sdk/conversation/ComposerInputView.setListener(Lio/intercom/android/sdk/conversation/ComposerInputView$Listener;)V ({JniRecorder.Describe(listener)}) on {D(composer)}");
        }

        [Fact]
        public void Blocks()
        {
            var block = Java<IOrderedListBlock>("io/intercom/android/sdk/blocks/blockInterfaces/OrderedListBlock");
            var parent = Java<ViewGroup>("android/view/ViewGroup");

            // A C# List<string> is passed as a java.util.List, and the two bools as Z flags.
            var view = block.AddOrderedList(new List<string> { "one", "two" }, true, false, parent);

            Assert.Equal("android/view/View", JniRecorder.ClassOf(view.Handle));
            AssertCalls($"io/intercom/android/sdk/blocks/blockInterfaces/OrderedListBlock.addOrderedList(Ljava/util/List;ZZLandroid/view/ViewGroup;)Landroid/view/View; ([\"one\", \"two\"], true, false, {D(parent)}) on {D(block)}");
        }

        [Fact]
        public void Push()
        {
            var receiver = new IntercomPushBroadcastReceiver();
            var intent = new Intent();

            // Intent is an Android framework type built through its binding, so its construction
            // is logged too.
            receiver.OnReceive(app, intent);

            AssertCalls(
                $"io/intercom/android/sdk/push/IntercomPushBroadcastReceiver.<init>()V on {D(receiver)}",
                $"android/content/Intent.<init>()V on {D(intent)}",
                $"io/intercom/android/sdk/push/IntercomPushBroadcastReceiver.onReceive(Landroid/content/Context;Landroid/content/Intent;)V ({D(app)}, {D(intent)}) on {D(receiver)}");
        }

        [Fact]
        public void DeviceDataStatics()
        {
            // Static methods are logged without a receiver.
            DeviceData.CacheDeviceToken(app, "token-1");
            DeviceData.HasCachedDeviceToken(app, "token-1");
            DeviceData.GetDeviceToken(app);
            DeviceData.GenerateDeviceData(app);

            AssertCalls(
                $"io/intercom/android/sdk/user/DeviceData.cacheDeviceToken(Landroid/content/Context;Ljava/lang/String;)V ({D(app)}, \"token-1\")",
                $"io/intercom/android/sdk/user/DeviceData.hasCachedDeviceToken(Landroid/content/Context;Ljava/lang/String;)Z ({D(app)}, \"token-1\")",
                $"io/intercom/android/sdk/user/DeviceData.getDeviceToken(Landroid/content/Context;)Ljava/lang/String; ({D(app)})",
                $"io/intercom/android/sdk/user/DeviceData.generateDeviceData(Landroid/content/Context;)Ljava/util/Map; ({D(app)})");
        }

        [Fact]
        public void Utilities()
        {
            var view = Java<View>("android/view/View");
            var subscriber = Java<ChangeSubscriber>("io/intercom/android/sdk/utilities/ChangeSubscriber");

            // The hex literal is logged in decimal: 0x336699 is 3368601.
            ColorUtils.DarkenColor(0x336699);
            BlockUtils.SetLayoutMarginsAndGravity(view, 17, true);
            AttributeSanitiser.AnonymousSanitisation(new Dictionary<string, object> { ["name"] = "Ann" });
            // A method called through a wrapper from Java<T> is logged with that object as its
            // receiver.
            subscriber.OnStateChange(view);

            AssertCalls(
                "io/intercom/android/sdk/utilities/ColorUtils.darkenColor(I)I (3368601)",
                $"io/intercom/android/sdk/utilities/BlockUtils.setLayoutMarginsAndGravity(Landroid/view/View;IZ)V ({D(view)}, 17, true)",
                "io/intercom/android/sdk/utilities/AttributeSanitiser.anonymousSanitisation(Ljava/util/Map;)V ({\"name\": \"Ann\"})",
                $"io/intercom/android/sdk/utilities/ChangeSubscriber.onStateChange(Ljava/lang/Object;)V ({D(view)}) on {D(subscriber)}");
        }
    }
}
