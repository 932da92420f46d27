/*
 * Binds the Java interface io/intercom/okhttp3/CookieJar so C# code can implement or call its two
 * methods. The Java List in each JNI signature appears as IList<Cookie>, and each Register
 * attribute routes Java calls to a handler on ICookieJarInvoker.
 */
using Android.Runtime;
using Java.Net;
using System.Collections.Generic;
namespace IO.Intercom.Okhttp3
{
	[global::Android.Runtime.Register("io/intercom/okhttp3/CookieJar", "", "IO.Intercom.Okhttp3.ICookieJarInvoker")]
	public interface ICookieJar : global::Android.Runtime.IJavaObject
	{
		[global::Android.Runtime.Register("loadForRequest", "(Lio/intercom/okhttp3/HttpUrl;)Ljava/util/List;", "GetLoadForRequest_Lio_intercom_okhttp3_HttpUrl_Handler:IO.Intercom.Okhttp3.ICookieJarInvoker, IntercomBinding_Droid")]
		IList<Cookie> LoadForRequest(HttpUrl p0);
		[global::Android.Runtime.Register("saveFromResponse", "(Lio/intercom/okhttp3/HttpUrl;Ljava/util/List;)V", "GetSaveFromResponse_Lio_intercom_okhttp3_HttpUrl_Ljava_util_List_Handler:IO.Intercom.Okhttp3.ICookieJarInvoker, IntercomBinding_Droid")]
		void SaveFromResponse(HttpUrl p0, IList<Cookie> p1);
	}
}
