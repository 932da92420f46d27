/*
 * Binds io/intercom/okhttp3/Interceptor, whose single Intercept method receives an
 * IInterceptorChain and returns a Response. The Register attribute routes Java calls through
 * IInterceptorInvoker.
 */
using Android.Runtime;
namespace IO.Intercom.Okhttp3
{
	[global::Android.Runtime.Register("io/intercom/okhttp3/Interceptor", "", "IO.Intercom.Okhttp3.IInterceptorInvoker")]
	public interface IInterceptor : global::Android.Runtime.IJavaObject
	{
		[global::Android.Runtime.Register("intercept", "(Lio/intercom/okhttp3/Interceptor$Chain;)Lio/intercom/okhttp3/Response;", "GetIntercept_Lio_intercom_okhttp3_Interceptor_Chain_Handler:IO.Intercom.Okhttp3.IInterceptorInvoker, IntercomBinding_Droid")]
		Response Intercept(IInterceptorChain p0);
	}
}
