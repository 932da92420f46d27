using System;
using Android.Runtime;

// The types Injector's constructor and getters return or take: peers of the SDK's objects, with
// only the JNI constructor that wraps them.
namespace IO.Intercom.Android.Sdk.Identity {
	[Register ("io/intercom/android/sdk/identity/AppIdentity", DoNotGenerateAcw=true)]
	public class AppIdentity : global::Java.Lang.Object {
		protected AppIdentity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[Register ("io/intercom/android/sdk/identity/UserIdentity", DoNotGenerateAcw=true)]
	public class UserIdentity : global::Java.Lang.Object {
		protected UserIdentity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}

namespace IO.Intercom.Android.Sdk.Api {
	[Register ("io/intercom/android/sdk/api/DeDuper", DoNotGenerateAcw=true)]
	public class DeDuper : global::Java.Lang.Object {
		protected DeDuper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[Register ("io/intercom/android/sdk/api/UserUpdater", DoNotGenerateAcw=true)]
	public class UserUpdater : global::Java.Lang.Object {
		protected UserUpdater (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}

namespace IO.Intercom.Android.Sdk.Metrics {
	[Register ("io/intercom/android/sdk/metrics/MetricsStore", DoNotGenerateAcw=true)]
	public class MetricsStore : global::Java.Lang.Object {
		protected MetricsStore (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}

namespace IO.Intercom.Android.Sdk.Push {
	[Register ("io/intercom/android/sdk/push/SystemNotificationManager", DoNotGenerateAcw=true)]
	public class SystemNotificationManager : global::Java.Lang.Object {
		protected SystemNotificationManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}

namespace IO.Intercom.Android.Sdk.Commons.Utilities {
	// Bound without an invoker, so Injector.TimeProvider can only hand back a managed
	// implementation.
	[Register ("io/intercom/android/sdk/commons/utilities/TimeProvider")]
	public interface ITimeProvider : IJavaObject {
	}
}
