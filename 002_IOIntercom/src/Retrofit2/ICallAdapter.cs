/*
 * Binds the generic Java interface io/intercom/retrofit2/CallAdapter. ResponseType returns a Java
 * reflection IType, and Adapt takes an ICall and returns a plain Java.Lang.Object, because the
 * Java type parameters T and R are not carried into the C# signatures.
 */
using Android.Runtime;
using Java.Lang;
using Java.Lang.Annotation;
using Java.Lang.Reflect;
using System;
namespace IO.Intercom.Retrofit2
{
	[global::Android.Runtime.Register("io/intercom/retrofit2/CallAdapter", "", "IO.Intercom.Retrofit2.ICallAdapterInvoker")]
	[global::Java.Interop.JavaTypeParameters(new string[] { "T" })]
	public interface ICallAdapter : global::Android.Runtime.IJavaObject
	{
		[global::Android.Runtime.Register("adapt", "(Lio/intercom/retrofit2/Call;)Ljava/lang/Object;", "GetAdapt_Lio_intercom_retrofit2_Call_Handler:IO.Intercom.Retrofit2.ICallAdapterInvoker, IntercomBinding_Droid")]
		[global::Java.Interop.JavaTypeParameters(new string[] { "R" })]
		global::Java.Lang.Object Adapt(ICall p0);
		[global::Android.Runtime.Register("responseType", "()Ljava/lang/reflect/Type;", "GetResponseTypeHandler:IO.Intercom.Retrofit2.ICallAdapterInvoker, IntercomBinding_Droid")]
		global::Java.Lang.Reflect.IType ResponseType();
	}
}
