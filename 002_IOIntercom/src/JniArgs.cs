using System;
using System.Collections.Generic;
using Android.Runtime;

namespace IO.Intercom
{
	/// <summary>
	/// The JNI calls of the members that take arguments, in the generated members' pattern: the
	/// method ID is looked up once, a managed subclass calls the bound Java method nonvirtually,
	/// and each string, map or list argument is a local reference freed once the call returns.
	/// </summary>
	internal sealed class JniArgs : IDisposable
	{
		readonly List<IntPtr> locals = new List<IntPtr> ();
		internal readonly JValue[] Values;

		JniArgs (object[] args)
		{
			Values = Array.ConvertAll (args, ToJValue);
		}

		JValue ToJValue (object arg)
		{
			switch (arg) {
			case int i: return new JValue (i);
			case long l: return new JValue (l);
			case bool b: return new JValue (b);
			case IJavaObject o: return new JValue (o);
			case string s: return Local (JNIEnv.NewString (s));
			case IDictionary<string, object> map: return Local (JavaDictionary<string, object>.ToLocalJniHandle (map));
			case IList<string> strings: return Local (JavaList<string>.ToLocalJniHandle (strings));
			case IList<Android.Sdk.Metrics.MetricObject> metrics: return Local (JavaList<Android.Sdk.Metrics.MetricObject>.ToLocalJniHandle (metrics));
			}
			return new JValue (IntPtr.Zero);
		}

		JValue Local (IntPtr handle)
		{
			locals.Add (handle);
			return new JValue (handle);
		}

		public void Dispose ()
		{
			locals.ForEach (JNIEnv.DeleteLocalRef);
		}

		/// <summary>
		/// Calls an instance method: virtually when exact (the object is the bound type itself or an
		/// invoker), else nonvirtually on cls. Returns the object result, or zero for void.
		/// </summary>
		internal static IntPtr Call (IJavaObject self, bool exact, IntPtr cls, ref IntPtr id, string name, string sig, params object[] args)
		{
			if (id == IntPtr.Zero)
				id = JNIEnv.GetMethodID (cls, name, sig);
			IntPtr method = exact ? id : JNIEnv.GetMethodID (cls, name, sig);
			using (var a = new JniArgs (args)) {
				if (!sig.EndsWith (")V"))
					return exact ? JNIEnv.CallObjectMethod (self.Handle, method, a.Values) : JNIEnv.CallNonvirtualObjectMethod (self.Handle, cls, method, a.Values);
				if (exact)
					JNIEnv.CallVoidMethod (self.Handle, method, a.Values);
				else
					JNIEnv.CallNonvirtualVoidMethod (self.Handle, cls, method, a.Values);
				return IntPtr.Zero;
			}
		}

		/// <summary>Calls a static method; the result is boxed as the signature's return type says (null for void).</summary>
		internal static object CallStatic (IntPtr cls, ref IntPtr id, string name, string sig, params object[] args)
		{
			if (id == IntPtr.Zero)
				id = JNIEnv.GetStaticMethodID (cls, name, sig);
			using (var a = new JniArgs (args)) {
				switch (sig [sig.IndexOf (')') + 1]) {
				case 'V':
					JNIEnv.CallStaticVoidMethod (cls, id, a.Values);
					return null;
				case 'Z': return JNIEnv.CallStaticBooleanMethod (cls, id, a.Values);
				case 'I': return JNIEnv.CallStaticIntMethod (cls, id, a.Values);
				default: return JNIEnv.CallStaticObjectMethod (cls, id, a.Values);
				}
			}
		}

		/// <summary>
		/// Makes the Java object of a constructor unless the peer has one already: a managed subclass
		/// through its own Java type, the bound type through cls's constructor. setHandle binds it
		/// before the constructor runs.
		/// </summary>
		internal static void Create (IJavaObject self, Type bound, IntPtr cls, ref IntPtr id, string sig, Action<IntPtr> setHandle, params object[] args)
		{
			if (self.Handle != IntPtr.Zero)
				return;
			using (var a = new JniArgs (args)) {
				if (self.GetType () != bound) {
					setHandle (JNIEnv.StartCreateInstance (self.GetType (), sig, a.Values));
					JNIEnv.FinishCreateInstance (self.Handle, sig, a.Values);
					return;
				}
				if (id == IntPtr.Zero)
					id = JNIEnv.GetMethodID (cls, "<init>", sig);
				setHandle (JNIEnv.StartCreateInstance (cls, id, a.Values));
				JNIEnv.FinishCreateInstance (self.Handle, cls, id, a.Values);
			}
		}
	}
}
