/*
 * Binds the io/intercom/retrofit2/http/HTTP annotation, which carries three elements: Method and
 * Path as strings and HasBody as a boolean. HasBody is a property because the Java accessor
 * hasBody is a boolean getter, so its Register attribute sits on the get accessor.
 */
using Android.Runtime;
using Java.Lang;
using Java.Lang.Annotation;
using System;
namespace IO.Intercom.Retrofit2.Http
{
	[global::Android.Runtime.Register("io/intercom/retrofit2/http/HTTP", "", "IO.Intercom.Retrofit2.Http.IHTTPInvoker")]
	public interface IHTTP : global::Android.Runtime.IJavaObject, global::Java.Lang.Annotation.IAnnotation
	{
		bool HasBody
		{
			[global::Android.Runtime.Register("hasBody", "()Z", "GetHasBodyHandler:IO.Intercom.Retrofit2.Http.IHTTPInvoker, IntercomBinding_Droid")]
			get;
		}
		[global::Android.Runtime.Register("method", "()Ljava/lang/String;", "GetMethodHandler:IO.Intercom.Retrofit2.Http.IHTTPInvoker, IntercomBinding_Droid")]
		string Method();
		[global::Android.Runtime.Register("path", "()Ljava/lang/String;", "GetPathHandler:IO.Intercom.Retrofit2.Http.IHTTPInvoker, IntercomBinding_Droid")]
		string Path();
	}
}
