/*
 * Declares .NET peers for Java classes in the io/intercom/okhttp3 package so bound members can
 * name them. Each class only passes a JNI handle and its ownership transfer to the
 * Java.Lang.Object or Java.Lang.Enum base. ICallbackInvoker is the concrete peer used when a Java
 * object has to be seen as ICallback.
 */
using System;
using Android.Runtime;

// The repackaged OkHttp types the bound interfaces and Api name: peers of Java objects the SDK
// hands over, with only the JNI constructor that wraps them.
namespace IO.Intercom.Okhttp3
{
	/// <summary>
	/// DoNotGenerateAcw=true stops the build from generating a Java callable wrapper, because the
	/// Java class already exists; each Register below does the same.
	/// </summary>
	[Register ("io/intercom/okhttp3/Handshake", DoNotGenerateAcw=true)]
	public class Handshake : global::Java.Lang.Object {
		/// <summary>
		/// The runtime uses this (IntPtr, JniHandleOwnership) constructor to wrap a handle that
		/// Java returns. The transfer value says what becomes of the JNI reference.
		/// </summary>
		protected Handshake (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	// A Java enum, so its constants are instances that only Java makes.
	[Register ("io/intercom/okhttp3/Protocol", DoNotGenerateAcw=true)]
	public sealed class Protocol : global::Java.Lang.Enum {
		internal Protocol (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[Register ("io/intercom/okhttp3/Route", DoNotGenerateAcw=true)]
	public class Route : global::Java.Lang.Object {
		protected Route (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[Register ("io/intercom/okhttp3/Cookie", DoNotGenerateAcw=true)]
	public class Cookie : global::Java.Lang.Object {
		protected Cookie (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[Register ("io/intercom/okhttp3/HttpUrl", DoNotGenerateAcw=true)]
	public class HttpUrl : global::Java.Lang.Object {
		protected HttpUrl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[Register ("io/intercom/okhttp3/Request", DoNotGenerateAcw=true)]
	public class Request : global::Java.Lang.Object {
		protected Request (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[Register ("io/intercom/okhttp3/Response", DoNotGenerateAcw=true)]
	public class Response : global::Java.Lang.Object {
		protected Response (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	// Api.GetVideo's callback; nothing in the binding calls its members.
	[Register ("io/intercom/okhttp3/Callback", "", "IO.Intercom.Okhttp3.ICallbackInvoker")]
	public interface ICallback : IJavaObject {
	}

	[Register ("io/intercom/okhttp3/Callback", DoNotGenerateAcw=true)]
	internal class ICallbackInvoker : global::Java.Lang.Object, ICallback {
		/// <summary>
		/// This is looked up once, when the type is initialized, and every Validate call checks
		/// against it.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("io/intercom/okhttp3/Callback");

		/// <summary>
		/// Validate runs before the base constructor, so a handle of the wrong class throws before
		/// any peer is made for it.
		/// </summary>
		public ICallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer) {}

		static IntPtr Validate (IntPtr handle)
		{
			// A Java object of any other class throws an InvalidCastException that names its
			// actual class.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "io.intercom.okhttp3.Callback"));
			return handle;
		}
	}
}
