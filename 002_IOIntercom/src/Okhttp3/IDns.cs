/*
 * Binds the Java interface io/intercom/okhttp3/Dns: Lookup takes a host string and returns the
 * Java List of InetAddress as an IList.
 */
using Android.Runtime;
using Java.Net;
using System;
using System.Collections.Generic;
namespace IO.Intercom.Okhttp3
{
	[global::Android.Runtime.Register("io/intercom/okhttp3/Dns", "", "IO.Intercom.Okhttp3.IDnsInvoker")]
	public interface IDns : global::Android.Runtime.IJavaObject
	{
		[global::Android.Runtime.Register("lookup", "(Ljava/lang/String;)Ljava/util/List;", "GetLookup_Ljava_lang_String_Handler:IO.Intercom.Okhttp3.IDnsInvoker, IntercomBinding_Droid")]
		IList<InetAddress> Lookup(string p0);
	}
}
