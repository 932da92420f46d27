using System;
using Android.Runtime;

// The base interface of the block interfaces and the types their methods take: peers of the
// SDK's objects, with only the JNI constructor that wraps them.
namespace IO.Intercom.Android.Sdk.Blocks.BlockInterfaces {
	// None of its members is called, so it declares none.
	[Register ("io/intercom/android/sdk/blocks/blockInterfaces/BlockRenderer")]
	public interface IBlockRenderer : IJavaObject {
	}
}

namespace IO.Intercom.Android.Sdk.Blocks {
	// A Java enum, so its constants are instances that only Java makes.
	[Register ("io/intercom/android/sdk/blocks/BlockAlignment", DoNotGenerateAcw=true)]
	public sealed class BlockAlignment : global::Java.Lang.Enum {
		internal BlockAlignment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}

namespace IO.Intercom.Android.Sdk.Blocks.Models {
	[Register ("io/intercom/android/sdk/blocks/models/NotificationChannelsCard", DoNotGenerateAcw=true)]
	public class NotificationChannelsCard : global::Java.Lang.Object {
		protected NotificationChannelsCard (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[Register ("io/intercom/android/sdk/blocks/models/Link", DoNotGenerateAcw=true)]
	public class Link : global::Java.Lang.Object {
		protected Link (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[Register ("io/intercom/android/sdk/blocks/models/BlockAttachment", DoNotGenerateAcw=true)]
	public class BlockAttachment : global::Java.Lang.Object {
		protected BlockAttachment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
