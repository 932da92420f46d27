/*
 * Binds the generic Java interface io/intercom/retrofit2/Call to a non-generic C# ICall, and
 * supplies ICallInvoker to wrap Java objects that implement it. Calls run in two directions. C#
 * calls on the invoker look up a JNI method ID on the object's runtime class, cache it per
 * instance and call into Java. Java calls on a managed ICall arrive at the static n_ methods,
 * which the Register attributes reach through the Get...Handler methods. The invoker holds a
 * global reference to the object's class from construction until Dispose.
 */
using Android.Runtime;
using Java.Lang;
using Java.Lang.Annotation;
using System;
namespace IO.Intercom.Retrofit2
{
	/// <summary>
	/// The Java type parameter T is only recorded here; the C# interface is not generic, so its
	/// members take and return untyped wrappers such as Response.
	/// </summary>
	[global::Android.Runtime.Register("io/intercom/retrofit2/Call", "", "IO.Intercom.Retrofit2.ICallInvoker")]
	[global::Java.Interop.JavaTypeParameters(new string[] { "T" })]
	public interface ICall : global::Android.Runtime.IJavaObject, global::Java.Lang.ICloneable
	{
		bool IsCanceled
		{
			[global::Android.Runtime.Register("isCanceled", "()Z", "GetIsCanceledHandler:IO.Intercom.Retrofit2.ICallInvoker, IntercomBinding_Droid")]
			get;
		}
		bool IsExecuted
		{
			[global::Android.Runtime.Register("isExecuted", "()Z", "GetIsExecutedHandler:IO.Intercom.Retrofit2.ICallInvoker, IntercomBinding_Droid")]
			get;
		}
		[global::Android.Runtime.Register("cancel", "()V", "GetCancelHandler:IO.Intercom.Retrofit2.ICallInvoker, IntercomBinding_Droid")]
		void Cancel();
		[global::Android.Runtime.Register("clone", "()Lio/intercom/retrofit2/Call;", "GetCloneHandler:IO.Intercom.Retrofit2.ICallInvoker, IntercomBinding_Droid")]
		ICall Clone();
		[global::Android.Runtime.Register("enqueue", "(Lio/intercom/retrofit2/Callback;)V", "GetEnqueue_Lio_intercom_retrofit2_Callback_Handler:IO.Intercom.Retrofit2.ICallInvoker, IntercomBinding_Droid")]
		void Enqueue(ICallback p0);
		[global::Android.Runtime.Register("execute", "()Lio/intercom/retrofit2/Response;", "GetExecuteHandler:IO.Intercom.Retrofit2.ICallInvoker, IntercomBinding_Droid")]
		Response Execute();
		[global::Android.Runtime.Register("request", "()Lio/intercom/okhttp3/Request;", "GetRequestHandler:IO.Intercom.Retrofit2.ICallInvoker, IntercomBinding_Droid")]
		global::IO.Intercom.Okhttp3.Request Request();
	}

	/// <summary>
	/// DoNotGenerateAcw stops a Java-side wrapper from being created for this class, which only
	/// wraps Java objects that already implement Call.
	/// </summary>
	[global::Android.Runtime.Register("io/intercom/retrofit2/Call", DoNotGenerateAcw = true)]
	internal class ICallInvoker : global::Java.Lang.Object, ICall
	{
		static IntPtr java_class_ref = JNIEnv.FindClass("io/intercom/retrofit2/Call");

		// The implementing object's own class, on which the method IDs are looked up.
		IntPtr class_ref;

		/// <summary>
		/// Validate runs as the argument to the base constructor, so a handle of the wrong Java
		/// type throws before the base object takes it.
		/// </summary>
		public ICallInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame. It is promoted to a global reference that lasts as long as this wrapper, and
			// the local reference is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass(Handle);
			class_ref = JNIEnv.NewGlobalRef(local_ref);
			JNIEnv.DeleteLocalRef(local_ref);
		}

		static IntPtr Validate(IntPtr handle)
		{
			// Example: a handle to a Java object that does not implement Call fails here with an
			// InvalidCastException naming its Java class and io.intercom.retrofit2.Call.
			if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
				throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance(handle), "io.intercom.retrofit2.Call"));
			return handle;
		}

		protected override void Dispose(bool disposing)
		{
			// The zero check, together with the reset below, makes a second Dispose skip the class
			// reference rather than delete it twice; base.Dispose then releases the object handle.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef(class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose(disposing);
		}

		/// <summary>
		/// A single delegate is shared by all instances and built on first request. The connector
		/// on ICall.IsCanceled names GetIsCanceledHandler, so the runtime can bind Java's
		/// isCanceled to n_IsCanceled; each later cb_ field works the same way.
		/// </summary>
		static Delegate cb_isCanceled;
		static Delegate GetIsCanceledHandler()
		{
			if (cb_isCanceled == null)
				cb_isCanceled = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool>)n_IsCanceled);
			return cb_isCanceled;
		}

		/// <summary>
		/// Entry point when Java calls isCanceled on a managed ICall. The this handle belongs to
		/// Java, so it is wrapped with DoNotTransfer and the call is forwarded to the managed
		/// implementation.
		/// </summary>
		static bool n_IsCanceled(IntPtr jnienv, IntPtr native__this)
		{
			ICall __this = global::Java.Lang.Object.GetObject<ICall>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsCanceled;
		}

		IntPtr id_isCanceled;
		public bool IsCanceled
		{
			get
			{
				// The method ID is zero until the first read, then reused by this instance.
				if (id_isCanceled == IntPtr.Zero)
					id_isCanceled = JNIEnv.GetMethodID(class_ref, "isCanceled", "()Z");
				return JNIEnv.CallBooleanMethod(Handle, id_isCanceled);
			}
		}

		static Delegate cb_isExecuted;
		static Delegate GetIsExecutedHandler()
		{
			if (cb_isExecuted == null)
				cb_isExecuted = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool>)n_IsExecuted);
			return cb_isExecuted;
		}

		static bool n_IsExecuted(IntPtr jnienv, IntPtr native__this)
		{
			ICall __this = global::Java.Lang.Object.GetObject<ICall>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsExecuted;
		}

		IntPtr id_isExecuted;
		public bool IsExecuted
		{
			get
			{
				if (id_isExecuted == IntPtr.Zero)
					id_isExecuted = JNIEnv.GetMethodID(class_ref, "isExecuted", "()Z");
				return JNIEnv.CallBooleanMethod(Handle, id_isExecuted);
			}
		}

		static Delegate cb_cancel;
		static Delegate GetCancelHandler()
		{
			if (cb_cancel == null)
				cb_cancel = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_Cancel);
			return cb_cancel;
		}

		static void n_Cancel(IntPtr jnienv, IntPtr native__this)
		{
			ICall __this = global::Java.Lang.Object.GetObject<ICall>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Cancel();
		}

		IntPtr id_cancel;
		public void Cancel()
		{
			// The cached ID field is passed by ref together with the Java name and signature;
			// Clone, Enqueue, Execute and Request reach Java through the same call.
			JniArgs.Call(this, true, class_ref, ref id_cancel, "cancel", "()V");
		}

		static Delegate cb_clone;
		static Delegate GetCloneHandler()
		{
			if (cb_clone == null)
				cb_clone = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_Clone);
			return cb_clone;
		}

		static IntPtr n_Clone(IntPtr jnienv, IntPtr native__this)
		{
			ICall __this = global::Java.Lang.Object.GetObject<ICall>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle turns the managed result into a local reference that Java receives
			// as the return value.
			return JNIEnv.ToLocalJniHandle(__this.Clone());
		}

		IntPtr id_clone;
		public ICall Clone()
		{
			// The returned local reference is wrapped with TransferLocalRef, so the new ICall
			// wrapper owns and frees it.
			return global::Java.Lang.Object.GetObject<ICall>(JniArgs.Call(this, true, class_ref, ref id_clone, "clone", "()Lio/intercom/retrofit2/Call;"), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_enqueue_Lio_intercom_retrofit2_Callback_;
		static Delegate GetEnqueue_Lio_intercom_retrofit2_Callback_Handler()
		{
			if (cb_enqueue_Lio_intercom_retrofit2_Callback_ == null)
				cb_enqueue_Lio_intercom_retrofit2_Callback_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_Enqueue_Lio_intercom_retrofit2_Callback_);
			return cb_enqueue_Lio_intercom_retrofit2_Callback_;
		}

		static void n_Enqueue_Lio_intercom_retrofit2_Callback_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ICall __this = global::Java.Lang.Object.GetObject<ICall>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The callback argument is wrapped without taking ownership, because Java still owns
			// the reference it passed in.
			ICallback p0 = global::Java.Lang.Object.GetObject<ICallback>(native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Enqueue(p0);
		}

		IntPtr id_enqueue_Lio_intercom_retrofit2_Callback_;
		public void Enqueue(ICallback p0)
		{
			JniArgs.Call(this, true, class_ref, ref id_enqueue_Lio_intercom_retrofit2_Callback_, "enqueue", "(Lio/intercom/retrofit2/Callback;)V", p0);
		}

		static Delegate cb_execute;
		static Delegate GetExecuteHandler()
		{
			if (cb_execute == null)
				cb_execute = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_Execute);
			return cb_execute;
		}

		static IntPtr n_Execute(IntPtr jnienv, IntPtr native__this)
		{
			ICall __this = global::Java.Lang.Object.GetObject<ICall>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle(__this.Execute());
		}

		IntPtr id_execute;
		public Response Execute()
		{
			return global::Java.Lang.Object.GetObject<Response>(JniArgs.Call(this, true, class_ref, ref id_execute, "execute", "()Lio/intercom/retrofit2/Response;"), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_request;
		static Delegate GetRequestHandler()
		{
			if (cb_request == null)
				cb_request = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_Request);
			return cb_request;
		}

		static IntPtr n_Request(IntPtr jnienv, IntPtr native__this)
		{
			ICall __this = global::Java.Lang.Object.GetObject<ICall>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle(__this.Request());
		}

		IntPtr id_request;
		public global::IO.Intercom.Okhttp3.Request Request()
		{
			// Returns the okhttp3 Request, per the JNI signature ()Lio/intercom/okhttp3/Request;,
			// wrapped so that the wrapper owns the local reference.
			return global::Java.Lang.Object.GetObject<global::IO.Intercom.Okhttp3.Request>(JniArgs.Call(this, true, class_ref, ref id_request, "request", "()Lio/intercom/okhttp3/Request;"), JniHandleOwnership.TransferLocalRef);
		}
	}
}
