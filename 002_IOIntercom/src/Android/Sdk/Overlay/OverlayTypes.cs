/*
 * Declares managed peers for SimpleActivityLifecycleCallbacks, Intercom and the Intercom event
 * types, each with only the (IntPtr, JniHandleOwnership) constructor that wraps an existing Java
 * object. Intercom.Visibility is the one type with members: Gone and Visible each read the Java
 * enum's static field of that name through JNI, caching the field ID in their own static field and
 * wrapping the returned local reference as a Visibility. Which managed object comes back for a
 * given Java constant is up to Java.Lang.Object.GetObject.
 */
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

		// A Java enum, so its constants are instances that only Java makes: each property reads the
		// enum's static field of that name.
		[Register ("io/intercom/android/sdk/Intercom$Visibility", DoNotGenerateAcw=true)]
		public sealed class Visibility : global::Java.Lang.Enum {
			/// <summary>
			/// Found once when Visibility is first used; both constants read their fields through
			/// this class reference.
			/// </summary>
			static IntPtr class_ref = JNIEnv.FindClass ("io/intercom/android/sdk/Intercom$Visibility");

			internal Visibility (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Zero until Gone is first read, then holds the field ID for every later read.
			/// </summary>
			static IntPtr GONE_jfieldId;
			[Register ("GONE")]
			public static Visibility Gone {
				// Passing the field by ref lets Constant store the looked-up ID here.
				get { return Constant (ref GONE_jfieldId, "GONE"); }
			}

			static IntPtr VISIBLE_jfieldId;
			[Register ("VISIBLE")]
			public static Visibility Visible {
				get { return Constant (ref VISIBLE_jfieldId, "VISIBLE"); }
			}

			// The field ID is looked up once; the constant is read on each call.
			static Visibility Constant (ref IntPtr id, string name)
			{
				// The descriptor is the JNI form of the field's type, Intercom$Visibility, which
				// the lookup must match exactly.
				if (id == IntPtr.Zero)
					id = JNIEnv.GetStaticFieldID (class_ref, name, "Lio/intercom/android/sdk/Intercom$Visibility;");
				// The wrapper takes over the local reference from GetStaticObjectField and
				// releases it, so repeated reads do not pile up local references.
				return global::Java.Lang.Object.GetObject<Visibility> (JNIEnv.GetStaticObjectField (class_ref, id), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}

namespace IO.Intercom.Android.Sdk.Models.Events {
	/// <summary>
	/// Like the classes below, a bare peer: C# can hold and pass one but reads nothing from it.
	/// </summary>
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
