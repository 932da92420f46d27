/*
 * Binds the io/intercom/retrofit2/http/Path annotation, which has two elements: Value, a string,
 * and Encoded, a boolean from the JNI signature ()Z. Each Register attribute names its handler on
 * IPathInvoker.
 */
using Android.Runtime;
using Java.Lang;
using Java.Lang.Annotation;
using System;
namespace IO.Intercom.Retrofit2.Http
{
	[global::Android.Runtime.Register("io/intercom/retrofit2/http/Path", "", "IO.Intercom.Retrofit2.Http.IPathInvoker")]
	public interface IPath : global::Android.Runtime.IJavaObject, global::Java.Lang.Annotation.IAnnotation
	{
		[global::Android.Runtime.Register("encoded", "()Z", "GetEncodedHandler:IO.Intercom.Retrofit2.Http.IPathInvoker, IntercomBinding_Droid")]
		bool Encoded();
		[global::Android.Runtime.Register("value", "()Ljava/lang/String;", "GetValueHandler:IO.Intercom.Retrofit2.Http.IPathInvoker, IntercomBinding_Droid")]
		string Value();
	}
}
