/*
 * Binds the io/intercom/retrofit2/http/PartMap annotation. Unlike Part, it has no value element;
 * its only element is Encoding, which returns a string.
 */
using Android.Runtime;
using Java.Lang;
using Java.Lang.Annotation;
using System;
namespace IO.Intercom.Retrofit2.Http
{
	[global::Android.Runtime.Register("io/intercom/retrofit2/http/PartMap", "", "IO.Intercom.Retrofit2.Http.IPartMapInvoker")]
	public interface IPartMap : global::Android.Runtime.IJavaObject, global::Java.Lang.Annotation.IAnnotation
	{
		[global::Android.Runtime.Register("encoding", "()Ljava/lang/String;", "GetEncodingHandler:IO.Intercom.Retrofit2.Http.IPartMapInvoker, IntercomBinding_Droid")]
		string Encoding();
	}
}
