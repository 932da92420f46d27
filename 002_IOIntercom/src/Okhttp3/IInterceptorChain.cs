/*
 * Binds the nested Java interface Interceptor$Chain, where the $ marks the nesting; this is the
 * object an IInterceptor receives. Request reads the chain's request, Proceed takes a Request and
 * returns a Response, and Connection returns an IConnection.
 */
using Android.Runtime;
namespace IO.Intercom.Okhttp3
{
	[global::Android.Runtime.Register("io/intercom/okhttp3/Interceptor$Chain", "", "IO.Intercom.Okhttp3.IInterceptorChainInvoker")]
	public interface IInterceptorChain : global::Android.Runtime.IJavaObject
	{
		[global::Android.Runtime.Register("connection", "()Lio/intercom/okhttp3/Connection;", "GetConnectionHandler:IO.Intercom.Okhttp3.IInterceptorChainInvoker, IntercomBinding_Droid")]
		IConnection Connection();
		[global::Android.Runtime.Register("proceed", "(Lio/intercom/okhttp3/Request;)Lio/intercom/okhttp3/Response;", "GetProceed_Lio_intercom_okhttp3_Request_Handler:IO.Intercom.Okhttp3.IInterceptorChainInvoker, IntercomBinding_Droid")]
		Response Proceed(Request p0);
		[global::Android.Runtime.Register("request", "()Lio/intercom/okhttp3/Request;", "GetRequestHandler:IO.Intercom.Okhttp3.IInterceptorChainInvoker, IntercomBinding_Droid")]
		Request Request();
	}
}
