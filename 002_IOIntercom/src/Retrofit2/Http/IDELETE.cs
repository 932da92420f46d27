/*
 * Binds the Java annotation io/intercom/retrofit2/http/DELETE as an interface that is both a Java
 * object and an IAnnotation. Value reads the annotation's single string element.
 */
using Android.Runtime;
using Java.Lang;
using Java.Lang.Annotation;
using System;
namespace IO.Intercom.Retrofit2.Http
{
	[global::Android.Runtime.Register("io/intercom/retrofit2/http/DELETE", "", "IO.Intercom.Retrofit2.Http.IDELETEInvoker")]
	public interface IDELETE : global::Android.Runtime.IJavaObject, global::Java.Lang.Annotation.IAnnotation
	{
		[global::Android.Runtime.Register("value", "()Ljava/lang/String;", "GetValueHandler:IO.Intercom.Retrofit2.Http.IDELETEInvoker, IntercomBinding_Droid")]
		string Value();
	}
}
