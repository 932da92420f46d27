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
	[Register ("io/intercom/android/sdk/conversation/UploadProgressListener")]
	public interface IUploadProgressListener : IJavaObject {
	}
}

namespace IO.Intercom.Android.Sdk.Identity {
	[Register ("io/intercom/android/sdk/identity/Registration", DoNotGenerateAcw=true)]
	public class Registration : global::Java.Lang.Object {
		protected Registration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
