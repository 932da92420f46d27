/*
 * Binds the io/intercom/retrofit2/http/Part annotation, whose two string elements are read as
 * methods. Value and Encoding each map to the Java method of the same name with signature
 * ()Ljava/lang/String;.
 */
using Android.Runtime;
using Java.Lang;
using Java.Lang.Annotation;
using System;
namespace IO.Intercom.Retrofit2.Http
{
	[global::Android.Runtime.Register("io/intercom/retrofit2/http/Part", "", "IO.Intercom.Retrofit2.Http.IPartInvoker")]
	public interface IPart : global::Android.Runtime.IJavaObject, global::Java.Lang.Annotation.IAnnotation
	{
		[global::Android.Runtime.Register("encoding", "()Ljava/lang/String;", "GetEncodingHandler:IO.Intercom.Retrofit2.Http.IPartInvoker, IntercomBinding_Droid")]
		string Encoding();
		[global::Android.Runtime.Register("value", "()Ljava/lang/String;", "GetValueHandler:IO.Intercom.Retrofit2.Http.IPartInvoker, IntercomBinding_Droid")]
		string Value();
	}
}
