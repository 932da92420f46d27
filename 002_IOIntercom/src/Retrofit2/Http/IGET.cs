/*
 * Binds the io/intercom/retrofit2/http/GET annotation as a C# interface. Its single element,
 * value, is read as a string through Value.
 */
using Android.Runtime;
using Java.Lang;
using Java.Lang.Annotation;
using System;
namespace IO.Intercom.Retrofit2.Http
{
	[global::Android.Runtime.Register("io/intercom/retrofit2/http/GET", "", "IO.Intercom.Retrofit2.Http.IGETInvoker")]
	public interface IGET : global::Android.Runtime.IJavaObject, global::Java.Lang.Annotation.IAnnotation
	{
		[global::Android.Runtime.Register("value", "()Ljava/lang/String;", "GetValueHandler:IO.Intercom.Retrofit2.Http.IGETInvoker, IntercomBinding_Droid")]
		string Value();
	}
}
