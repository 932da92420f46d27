/*
 * Declares managed peers for Java types of the Intercom SDK, so Java references of those types can
 * be held as C# objects. Each class has only the (IntPtr, JniHandleOwnership) constructor the
 * runtime calls to wrap an existing Java object, and DoNotGenerateAcw means no Java class is made
 * for it. The listener interface is wrapped through its invoker, which checks the Java object's
 * class first.
 */
using System;
using Android.Runtime;

// The argument types of Api's members: peers of the SDK's objects, with only the JNI constructor
// that wraps them.
namespace IO.Intercom.Android.Sdk.Attachments {
	[Register ("io/intercom/android/sdk/attachments/AttachmentData", DoNotGenerateAcw=true)]
	public class AttachmentData : global::Java.Lang.Object {
		protected AttachmentData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}

namespace IO.Intercom.Android.Sdk.Blocks {
	[Register ("io/intercom/android/sdk/blocks/UploadingImageCache", DoNotGenerateAcw=true)]
	public class UploadingImageCache : global::Java.Lang.Object {
		protected UploadingImageCache (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}

namespace IO.Intercom.Android.Sdk.Conversation {
	[Register ("io/intercom/android/sdk/conversation/UploadProgressListener", "", "IO.Intercom.Android.Sdk.Conversation.IUploadProgressListenerInvoker")]
	public interface IUploadProgressListener : IJavaObject {
	}

	[Register ("io/intercom/android/sdk/conversation/UploadProgressListener", DoNotGenerateAcw=true)]
	internal class IUploadProgressListenerInvoker : global::Java.Lang.Object, IUploadProgressListener {
		/// <summary>
		/// Looked up once when the type is first used and reused by every Validate call.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("io/intercom/android/sdk/conversation/UploadProgressListener");

		public IUploadProgressListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer) {}

		static IntPtr Validate (IntPtr handle)
		{
			// A handle whose object does not implement the Java interface throws
			// InvalidCastException naming both types, instead of being wrapped.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "io.intercom.android.sdk.conversation.UploadProgressListener"));
			return handle;
		}
	}
}

namespace IO.Intercom.Android.Sdk.Identity {
	[Register ("io/intercom/android/sdk/identity/Registration", DoNotGenerateAcw=true)]
	public class Registration : global::Java.Lang.Object {
		protected Registration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
