/*
 * Binds the io/intercom/retrofit2/http/Field annotation, whose two elements are read as methods.
 * Encoded maps the JNI boolean signature ()Z to bool, and Value returns the string element.
 */
using Android.Runtime;
using Java.Lang;
using Java.Lang.Annotation;
using System;
namespace IO.Intercom.Retrofit2.Http
{
	[global::Android.Runtime.Register("io/intercom/retrofit2/http/Field", "", "IO.Intercom.Retrofit2.Http.IFieldInvoker")]
	public interface IField : global::Android.Runtime.IJavaObject, global::Java.Lang.Annotation.IAnnotation
	{
		[global::Android.Runtime.Register("encoded", "()Z", "GetEncodedHandler:IO.Intercom.Retrofit2.Http.IFieldInvoker, IntercomBinding_Droid")]
		bool Encoded();
		[global::Android.Runtime.Register("value", "()Ljava/lang/String;", "GetValueHandler:IO.Intercom.Retrofit2.Http.IFieldInvoker, IntercomBinding_Droid")]
		string Value();
	}
}
