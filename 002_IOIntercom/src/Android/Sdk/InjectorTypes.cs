/*
 * Declares managed peers for Java types of the Intercom SDK's identity, API, metrics, push and
 * utility packages, so references to them can be held as C# objects. Each class has only the
 * (IntPtr, JniHandleOwnership) constructor the runtime uses to wrap an existing Java object, and
 * with DoNotGenerateAcw no Java class is made for it; none exposes any other member. ITimeProvider
 * is a Java interface: a Java object seen through it is wrapped by ITimeProviderInvoker, whose
 * constructor checks the object's class before wrapping it.
 */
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
	/// <summary>
	/// The third Register argument names the invoker class the runtime uses to wrap a Java object
	/// typed as this interface.
	/// </summary>
	[Register ("io/intercom/android/sdk/commons/utilities/TimeProvider", "", "IO.Intercom.Android.Sdk.Commons.Utilities.ITimeProviderInvoker")]
	public interface ITimeProvider : IJavaObject {
	}

	[Register ("io/intercom/android/sdk/commons/utilities/TimeProvider", DoNotGenerateAcw=true)]
	internal class ITimeProviderInvoker : global::Java.Lang.Object, ITimeProvider {
		/// <summary>
		/// Resolved once per process and shared by every Validate call.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("io/intercom/android/sdk/commons/utilities/TimeProvider");

		public ITimeProviderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer) {}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs before the base constructor takes the handle, so a handle of the wrong class is
			// never wrapped.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "io.intercom.android.sdk.commons.utilities.TimeProvider"));
			return handle;
		}
	}
}
