/*
 * Declares managed peers for the Java types MetricFactory's methods use, each with only the
 * (IntPtr, JniHandleOwnership) constructor that wraps an existing Java object. ReactionInputView
 * derives from LinearLayout, so a wrapped one can be used as an Android view.
 */
using System;
using Android.Runtime;

// The types MetricFactory's events return or take: peers of the SDK's objects, with only the JNI
// constructor that wraps them. The nested Java enums' constants are instances only Java makes.
namespace IO.Intercom.Android.Sdk.Metrics {
	[Register ("io/intercom/android/sdk/metrics/MetricObject", DoNotGenerateAcw=true)]
	public class MetricObject : global::Java.Lang.Object {
		protected MetricObject (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}

namespace IO.Intercom.Android.Sdk.Conversation {
	[Register ("io/intercom/android/sdk/conversation/ReactionInputView", DoNotGenerateAcw=true)]
	public class ReactionInputView : global::Android.Widget.LinearLayout {
		protected ReactionInputView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The $ in the Java name marks a nested Java class; the C# nesting mirrors it.
		/// </summary>
		[Register ("io/intercom/android/sdk/conversation/ReactionInputView$ReactionLocation", DoNotGenerateAcw=true)]
		public sealed class ReactionLocation : global::Java.Lang.Enum {
			/// <summary>
			/// Internal, so only this assembly and the runtime wrap its constants; the constants
			/// themselves exist only on the Java side.
			/// </summary>
			internal ReactionLocation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}
	}
}

namespace IO.Intercom.Android.Sdk.Overlay {
	[Register ("io/intercom/android/sdk/overlay/LauncherOpenBehaviour", DoNotGenerateAcw=true)]
	public class LauncherOpenBehaviour : global::Java.Lang.Object {
		protected LauncherOpenBehaviour (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Same nesting as ReactionLocation: the LauncherType Java enum declared inside
		/// LauncherOpenBehaviour.
		/// </summary>
		[Register ("io/intercom/android/sdk/overlay/LauncherOpenBehaviour$LauncherType", DoNotGenerateAcw=true)]
		public sealed class LauncherType : global::Java.Lang.Enum {
			internal LauncherType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}
	}
}
