using Android.Runtime;
using Java.Lang;
using Java.Lang.Annotation;
namespace IO.Intercom.Retrofit2
{
	/// <summary>
	/// Binds the generic Callback; T is kept only as metadata.
	/// </summary>
	[global::Android.Runtime.Register("io/intercom/retrofit2/Callback", "", "IO.Intercom.Retrofit2.ICallbackInvoker")]
	[global::Java.Interop.JavaTypeParameters(new string[] { "T" })]
	public interface ICallback : global::Android.Runtime.IJavaObject
	{
		// The failure argument is a Java Throwable, not a .NET exception.
		[global::Android.Runtime.Register("onFailure", "(Lio/intercom/retrofit2/Call;Ljava/lang/Throwable;)V", "GetOnFailure_Lio_intercom_retrofit2_Call_Ljava_lang_Throwable_Handler:IO.Intercom.Retrofit2.ICallbackInvoker, IntercomBinding_Droid")]
		void OnFailure(ICall p0, Throwable p1);
		// Receives the retrofit2 Response.
		[global::Android.Runtime.Register("onResponse", "(Lio/intercom/retrofit2/Call;Lio/intercom/retrofit2/Response;)V", "GetOnResponse_Lio_intercom_retrofit2_Call_Lio_intercom_retrofit2_Response_Handler:IO.Intercom.Retrofit2.ICallbackInvoker, IntercomBinding_Droid")]
		void OnResponse(ICall p0, Response p1);
	}
}
