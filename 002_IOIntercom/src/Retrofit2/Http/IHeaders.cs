/*
 * Binds the io/intercom/retrofit2/http/Headers annotation. Unlike Header, its value element is a
 * Java String array with signature ()[Ljava/lang/String;, and it appears in C# as string[].
 */
using Android.Runtime;
using Java.Lang;
using Java.Lang.Annotation;
using System;
namespace IO.Intercom.Retrofit2.Http
{
	[global::Android.Runtime.Register("io/intercom/retrofit2/http/Headers", "", "IO.Intercom.Retrofit2.Http.IHeadersInvoker")]
	public interface IHeaders : global::Android.Runtime.IJavaObject, global::Java.Lang.Annotation.IAnnotation
	{
		[global::Android.Runtime.Register("value", "()[Ljava/lang/String;", "GetValueHandler:IO.Intercom.Retrofit2.Http.IHeadersInvoker, IntercomBinding_Droid")]
		string[] Value();
	}
}
