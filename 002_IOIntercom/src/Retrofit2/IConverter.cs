/*
 * Binds io/intercom/retrofit2/Converter, which is generic in F and T on the Java side. Because
 * those type parameters do not carry into C#, Convert takes and returns Java.Lang.Object, and
 * callers cast the result.
 */
using Android.Runtime;
using Java.Lang;
using Java.Lang.Annotation;
using System;
namespace IO.Intercom.Retrofit2
{
	[global::Android.Runtime.Register("io/intercom/retrofit2/Converter", "", "IO.Intercom.Retrofit2.IConverterInvoker")]
	[global::Java.Interop.JavaTypeParameters(new string[] { "F", "T" })]
	public interface IConverter : global::Android.Runtime.IJavaObject
	{
		[global::Android.Runtime.Register("convert", "(Ljava/lang/Object;)Ljava/lang/Object;", "GetConvert_Ljava_lang_Object_Handler:IO.Intercom.Retrofit2.IConverterInvoker, IntercomBinding_Droid")]
		global::Java.Lang.Object Convert(global::Java.Lang.Object p0);
	}
}
