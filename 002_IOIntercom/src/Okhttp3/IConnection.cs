/*
 * Exposes the Java interface io/intercom/okhttp3/Connection to C#. Each of its four members maps,
 * through its Register attribute, to the Java method of the same name that takes no arguments.
 * Each attribute also names a handler getter on IConnectionInvoker in IntercomBinding_Droid, which
 * the runtime uses when Java calls a managed implementation.
 */
using Android.Runtime;
using Java.Net;
namespace IO.Intercom.Okhttp3
{
	[global::Android.Runtime.Register("io/intercom/okhttp3/Connection", "", "IO.Intercom.Okhttp3.IConnectionInvoker")]
	public interface IConnection : global::Android.Runtime.IJavaObject
	{
		[global::Android.Runtime.Register("handshake", "()Lio/intercom/okhttp3/Handshake;", "GetHandshakeHandler:IO.Intercom.Okhttp3.IConnectionInvoker, IntercomBinding_Droid")]
		Handshake Handshake();
		[global::Android.Runtime.Register("protocol", "()Lio/intercom/okhttp3/Protocol;", "GetProtocolHandler:IO.Intercom.Okhttp3.IConnectionInvoker, IntercomBinding_Droid")]
		Protocol Protocol();
		[global::Android.Runtime.Register("route", "()Lio/intercom/okhttp3/Route;", "GetRouteHandler:IO.Intercom.Okhttp3.IConnectionInvoker, IntercomBinding_Droid")]
		Route Route();
		[global::Android.Runtime.Register("socket", "()Ljava/net/Socket;", "GetSocketHandler:IO.Intercom.Okhttp3.IConnectionInvoker, IntercomBinding_Droid")]
		Socket Socket();
	}
}
