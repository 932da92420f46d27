using System;
using Android.Runtime;

// OverlayManager's base class and the types its events and visibility setters take: peers of the
// SDK's objects, with only the JNI constructor that wraps them.
namespace IO.Intercom.Android.Sdk.Utilities {
	[Register ("io/intercom/android/sdk/utilities/SimpleActivityLifecycleCallbacks", DoNotGenerateAcw=true)]
	public class SimpleActivityLifecycleCallbacks : global::Java.Lang.Object {
		protected SimpleActivityLifecycleCallbacks (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}

namespace IO.Intercom.Android.Sdk {
	[Register ("io/intercom/android/sdk/Intercom", DoNotGenerateAcw=true)]
	public class Intercom : global::Java.Lang.Object {
		protected Intercom (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// A Java enum, so its constants are instances that only Java makes.
		[Register ("io/intercom/android/sdk/Intercom$Visibility", DoNotGenerateAcw=true)]
		public sealed class Visibility : global::Java.Lang.Enum {
			internal Visibility (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}
	}
}

namespace IO.Intercom.Android.Sdk.Models.Events {
	[Register ("io/intercom/android/sdk/models/events/ConfigUpdateEvent", DoNotGenerateAcw=true)]
	public class ConfigUpdateEvent : global::Java.Lang.Object {
		protected ConfigUpdateEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[Register ("io/intercom/android/sdk/models/events/ReadEvent", DoNotGenerateAcw=true)]
	public class ReadEvent : global::Java.Lang.Object {
		protected ReadEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[Register ("io/intercom/android/sdk/models/events/FirstMessageEvent", DoNotGenerateAcw=true)]
	public class FirstMessageEvent : global::Java.Lang.Object {
		protected FirstMessageEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[Register ("io/intercom/android/sdk/models/events/UnreadConversationsEvent", DoNotGenerateAcw=true)]
	public class UnreadConversationsEvent : global::Java.Lang.Object {
		protected UnreadConversationsEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}

namespace IO.Intercom.Android.Sdk.Models.Events.Realtime {
	[Register ("io/intercom/android/sdk/models/events/realtime/NewCommentEvent", DoNotGenerateAcw=true)]
	public class NewCommentEvent : global::Java.Lang.Object {
		protected NewCommentEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[Register ("io/intercom/android/sdk/models/events/realtime/CreateConversationEvent", DoNotGenerateAcw=true)]
	public class CreateConversationEvent : global::Java.Lang.Object {
		protected CreateConversationEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
