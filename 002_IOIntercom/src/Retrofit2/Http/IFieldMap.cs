/*
 * Binds the io/intercom/retrofit2/http/FieldMap annotation. It has only the boolean Encoded
 * element, which is read through the Java method encoded with signature ()Z.
 */
using Android.Runtime;
using Java.Lang;
using Java.Lang.Annotation;
namespace IO.Intercom.Retrofit2.Http
{
	[global::Android.Runtime.Register("io/intercom/retrofit2/http/FieldMap", "", "IO.Intercom.Retrofit2.Http.IFieldMapInvoker")]
	public interface IFieldMap : global::Android.Runtime.IJavaObject, global::Java.Lang.Annotation.IAnnotation
	{
		[global::Android.Runtime.Register("encoded", "()Z", "GetEncodedHandler:IO.Intercom.Retrofit2.Http.IFieldMapInvoker, IntercomBinding_Droid")]
		bool Encoded();
	}
}
