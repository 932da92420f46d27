using System;
using Android.Runtime;

namespace IO.Intercom.Retrofit2
{
	// The retrofit2 Response that ICall.Execute and ICallback.OnResponse name, distinct from
	// okhttp3's.
	[Register ("io/intercom/retrofit2/Response", DoNotGenerateAcw=true)]
	public class Response : global::Java.Lang.Object {
		protected Response (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
