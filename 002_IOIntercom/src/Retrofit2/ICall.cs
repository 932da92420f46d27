using Android.Runtime;
using Java.Lang;
using Java.Lang.Annotation;
using System;
namespace IO.Intercom.Retrofit2
{
	/// <summary>
	/// Binds the generic io/intercom/retrofit2/Call; the type parameter T is recorded only as
	/// metadata, so C# sees it without generics.
	/// </summary>
	[global::Android.Runtime.Register("io/intercom/retrofit2/Call", "", "IO.Intercom.Retrofit2.ICallInvoker")]
	[global::Java.Interop.JavaTypeParameters(new string[] { "T" })]
	public interface ICall : global::Android.Runtime.IJavaObject, global::Java.Lang.ICloneable
	{
		// Read-only property mapped to the Java method isCanceled.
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
		// Returns void on the Java side, per the V in the signature.
		[global::Android.Runtime.Register("cancel", "()V", "GetCancelHandler:IO.Intercom.Retrofit2.ICallInvoker, IntercomBinding_Droid")]
		void Cancel();
		// The Java clone is declared to return Call, so the C# result is ICall rather than Object.
		[global::Android.Runtime.Register("clone", "()Lio/intercom/retrofit2/Call;", "GetCloneHandler:IO.Intercom.Retrofit2.ICallInvoker, IntercomBinding_Droid")]
		ICall Clone();
		// Takes the bound Callback interface.
		[global::Android.Runtime.Register("enqueue", "(Lio/intercom/retrofit2/Callback;)V", "GetEnqueue_Lio_intercom_retrofit2_Callback_Handler:IO.Intercom.Retrofit2.ICallInvoker, IntercomBinding_Droid")]
		void Enqueue(ICallback p0);
		// Returns the retrofit2 Response type, which differs from the okhttp3 Response.
		[global::Android.Runtime.Register("execute", "()Lio/intercom/retrofit2/Response;", "GetExecuteHandler:IO.Intercom.Retrofit2.ICallInvoker, IntercomBinding_Droid")]
		Response Execute();
		// Returns the okhttp3 Request, named in full to avoid a clash with retrofit2 types.
		[global::Android.Runtime.Register("request", "()Lio/intercom/okhttp3/Request;", "GetRequestHandler:IO.Intercom.Retrofit2.ICallInvoker, IntercomBinding_Droid")]
		global::IO.Intercom.Okhttp3.Request Request();
	}
}
