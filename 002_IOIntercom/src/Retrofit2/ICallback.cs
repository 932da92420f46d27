/*
 * Binds the Java interface io/intercom/retrofit2/Callback, with its two outcomes OnResponse and
 * OnFailure, and supplies ICallbackInvoker to wrap Java objects that implement it. The invoker
 * follows the same pattern as ICallInvoker. Validate checks the handle's Java type, the invoker
 * holds a global reference to the object's class until Dispose, and method IDs are cached per
 * instance. A managed ICallback passed to ICall.Enqueue is reached from Java through the static n_
 * handlers that the Register connectors name.
 */
using System;
using Android.Runtime;
using Java.Lang;
using Java.Lang.Annotation;
namespace IO.Intercom.Retrofit2
{
	[global::Android.Runtime.Register("io/intercom/retrofit2/Callback", "", "IO.Intercom.Retrofit2.ICallbackInvoker")]
	[global::Java.Interop.JavaTypeParameters(new string[] { "T" })]
	public interface ICallback : global::Android.Runtime.IJavaObject
	{
		[global::Android.Runtime.Register("onFailure", "(Lio/intercom/retrofit2/Call;Ljava/lang/Throwable;)V", "GetOnFailure_Lio_intercom_retrofit2_Call_Ljava_lang_Throwable_Handler:IO.Intercom.Retrofit2.ICallbackInvoker, IntercomBinding_Droid")]
		void OnFailure(ICall p0, Throwable p1);
		[global::Android.Runtime.Register("onResponse", "(Lio/intercom/retrofit2/Call;Lio/intercom/retrofit2/Response;)V", "GetOnResponse_Lio_intercom_retrofit2_Call_Lio_intercom_retrofit2_Response_Handler:IO.Intercom.Retrofit2.ICallbackInvoker, IntercomBinding_Droid")]
		void OnResponse(ICall p0, Response p1);
	}

	[global::Android.Runtime.Register("io/intercom/retrofit2/Callback", DoNotGenerateAcw = true)]
	internal class ICallbackInvoker : global::Java.Lang.Object, ICallback
	{
		static IntPtr java_class_ref = JNIEnv.FindClass("io/intercom/retrofit2/Callback");

		// The implementing object's own class, on which the method IDs are looked up.
		IntPtr class_ref;

		/// <summary>
		/// As in ICallInvoker, a handle of the wrong type throws InvalidCastException in Validate
		/// before the base constructor runs, and the class is then held as a global reference.
		/// </summary>
		public ICallbackInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass(Handle);
			class_ref = JNIEnv.NewGlobalRef(local_ref);
			JNIEnv.DeleteLocalRef(local_ref);
		}

		static IntPtr Validate(IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
				throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance(handle), "io.intercom.retrofit2.Callback"));
			return handle;
		}

		protected override void Dispose(bool disposing)
		{
			// Deletes the global class reference once and zeroes it, so disposing twice does not
			// free it again.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef(class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose(disposing);
		}

		static Delegate cb_onFailure_Lio_intercom_retrofit2_Call_Ljava_lang_Throwable_;
		/// <summary>
		/// Built on first request and then shared by all instances; the connector named on
		/// ICallback.OnFailure points here.
		/// </summary>
		static Delegate GetOnFailure_Lio_intercom_retrofit2_Call_Ljava_lang_Throwable_Handler()
		{
			if (cb_onFailure_Lio_intercom_retrofit2_Call_Ljava_lang_Throwable_ == null)
				cb_onFailure_Lio_intercom_retrofit2_Call_Ljava_lang_Throwable_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, IntPtr>)n_OnFailure_Lio_intercom_retrofit2_Call_Ljava_lang_Throwable_);
			return cb_onFailure_Lio_intercom_retrofit2_Call_Ljava_lang_Throwable_;
		}

		// Java's call on a managed Callback: the call and the Throwable stay the Java caller's.
		static void n_OnFailure_Lio_intercom_retrofit2_Call_Ljava_lang_Throwable_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			ICallback __this = global::Java.Lang.Object.GetObject<ICallback>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			ICall p0 = global::Java.Lang.Object.GetObject<ICall>(native_p0, JniHandleOwnership.DoNotTransfer);
			Throwable p1 = global::Java.Lang.Object.GetObject<Throwable>(native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnFailure(p0, p1);
		}

		/// <summary>
		/// The method ID is zero until the first OnFailure call from C#, then reused by this
		/// instance.
		/// </summary>
		IntPtr id_onFailure_Lio_intercom_retrofit2_Call_Ljava_lang_Throwable_;
		public void OnFailure(ICall p0, Throwable p1)
		{
			JniArgs.Call(this, true, class_ref, ref id_onFailure_Lio_intercom_retrofit2_Call_Ljava_lang_Throwable_, "onFailure", "(Lio/intercom/retrofit2/Call;Ljava/lang/Throwable;)V", p0, p1);
		}

		static Delegate cb_onResponse_Lio_intercom_retrofit2_Call_Lio_intercom_retrofit2_Response_;
		static Delegate GetOnResponse_Lio_intercom_retrofit2_Call_Lio_intercom_retrofit2_Response_Handler()
		{
			if (cb_onResponse_Lio_intercom_retrofit2_Call_Lio_intercom_retrofit2_Response_ == null)
				cb_onResponse_Lio_intercom_retrofit2_Call_Lio_intercom_retrofit2_Response_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, IntPtr>)n_OnResponse_Lio_intercom_retrofit2_Call_Lio_intercom_retrofit2_Response_);
			return cb_onResponse_Lio_intercom_retrofit2_Call_Lio_intercom_retrofit2_Response_;
		}

		/// <summary>
		/// Works the same way as n_OnFailure: Java's onResponse call on a managed callback lands
		/// here, and the this, call and Response handles all stay owned by Java.
		/// </summary>
		static void n_OnResponse_Lio_intercom_retrofit2_Call_Lio_intercom_retrofit2_Response_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			ICallback __this = global::Java.Lang.Object.GetObject<ICallback>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			ICall p0 = global::Java.Lang.Object.GetObject<ICall>(native_p0, JniHandleOwnership.DoNotTransfer);
			Response p1 = global::Java.Lang.Object.GetObject<Response>(native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnResponse(p0, p1);
		}

		IntPtr id_onResponse_Lio_intercom_retrofit2_Call_Lio_intercom_retrofit2_Response_;
		public void OnResponse(ICall p0, Response p1)
		{
			// The arguments must follow the signature's order, call first and Response second, to
			// match (Lio/intercom/retrofit2/Call;Lio/intercom/retrofit2/Response;)V.
			JniArgs.Call(this, true, class_ref, ref id_onResponse_Lio_intercom_retrofit2_Call_Lio_intercom_retrofit2_Response_, "onResponse", "(Lio/intercom/retrofit2/Call;Lio/intercom/retrofit2/Response;)V", p0, p1);
		}
	}
}
