// Stand-in for Mono.Android (Android and its Java bridge), written from the calls the Intercom
// binding makes. JniRecorder is not a Mono.Android type: it is the Java side of the stand-in,
// which the tests and the example read, and through which the tests call as Java does.
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;

namespace Android.Runtime
{
    /// <summary>
    /// The Java objects JNIEnv made (each with its class and, for strings, lists and maps, what it
    /// was made from), the method and field IDs it handed out, and every Java method or
    /// constructor called and static field read, in order. Java may be called from any thread, as
    /// the app's timers do.
    /// </summary>
    public static class JniRecorder
    {
        static readonly ConcurrentDictionary<IntPtr, KeyValuePair<string, object>> objects = new ConcurrentDictionary<IntPtr, KeyValuePair<string, object>>();
        static readonly ConcurrentDictionary<IntPtr, JniCall> methods = new ConcurrentDictionary<IntPtr, JniCall>();
        static readonly ConcurrentDictionary<string, IntPtr> classes = new ConcurrentDictionary<string, IntPtr>();
        static long lastHandle = 0x1000;

        public static List<JniCall> Calls { get; } = new List<JniCall>();

        public static string ClassOf(IntPtr handle) => objects.TryGetValue(handle, out var o) ? o.Key : null;

        /// <summary>The text of a string made with NewString, the items of a list or map made from managed ones.</summary>
        public static object ValueOf(IntPtr handle) => objects.TryGetValue(handle, out var o) ? o.Value : null;

        public static string Describe(IntPtr handle) => $"{ClassOf(handle)}@{(long)handle:x}";

        /// <summary>A new Java object of that class, as Java code would hand one over, and its managed peer.</summary>
        public static T NewObject<T>(string className) where T : class, IJavaObject =>
            Java.Lang.Object.GetObject<T>(NewObject(className), JniHandleOwnership.TransferLocalRef);

        /// <summary>
        /// Java calling a method of an interface that a managed object implements: as the runtime
        /// registers it, the native method its Register connector names (handler, invoker type,
        /// assembly) gets the JNI environment, the object and the arguments' handles.
        /// </summary>
        public static void CallFromJava(IntPtr instance, string method, params IntPtr[] args)
        {
            var peer = Java.Lang.Object.GetObject<Java.Lang.Object>(instance, JniHandleOwnership.DoNotTransfer);
            var connector = peer.GetType().GetInterfaces().SelectMany(i => i.GetMethods())
                .Select(m => m.GetCustomAttribute<RegisterAttribute>()).First(r => r?.Name == method).Connector.Split(':');
            var handler = (Delegate)Type.GetType(connector[1].Replace('/', '+'), true)
                .GetMethod(connector[0], BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);
            handler.DynamicInvoke(new object[] { IntPtr.Zero, instance }.Concat(args.Cast<object>()).ToArray());
        }

        internal static IntPtr NewObject(string className, object value = null)
        {
            var handle = new IntPtr(Interlocked.Increment(ref lastHandle));
            objects[handle] = new KeyValuePair<string, object>(className, value);
            return handle;
        }

        internal static IntPtr FindClass(string name) => classes.GetOrAdd(name, n => NewObject("java/lang/Class", n));

        internal static string NameOf(IntPtr jclass) => ValueOf(jclass) as string;

        /// <summary>The registered Java name of a bound type; a managed subclass gets one from its own name.</summary>
        internal static string JavaName(Type type) =>
            type.GetCustomAttribute<RegisterAttribute>(false)?.Name ?? type.FullName.Replace('.', '/');

        internal static IntPtr MethodId(IntPtr jclass, string name, string signature)
        {
            var id = new IntPtr(Interlocked.Increment(ref lastHandle));
            methods[id] = new JniCall(NameOf(jclass), name, signature, IntPtr.Zero, null);
            return id;
        }

        /// <summary>
        /// Records the call and returns its result: a fresh object of the return class for an object
        /// result, zero (read as 0 or false) for any other.
        /// </summary>
        internal static IntPtr Invoke(IntPtr instance, IntPtr method, JValue[] args)
        {
            var m = methods[method];
            Record(instance, m.Class, m.Method, m.Signature, args);
            string result = m.Signature.Substring(m.Signature.IndexOf(')') + 1);
            return result[0] == 'L' ? NewObject(result.Substring(1, result.Length - 2))
                : result[0] == '[' ? NewObject(result) : IntPtr.Zero;
        }

        /// <summary>Records the read of a static object field and returns a fresh object of its class.</summary>
        internal static IntPtr ReadStatic(IntPtr field)
        {
            var f = methods[field];
            lock (Calls)
                Calls.Add(new JniCall(f.Class, f.Method, f.Signature, IntPtr.Zero, new object[0]));
            return NewObject(f.Signature.Substring(1, f.Signature.Length - 2));
        }

        internal static void Record(IntPtr instance, string cls, string name, string signature, JValue[] args)
        {
            var kinds = new List<char>();
            for (int i = 1; signature[i] != ')'; i++)
            {
                kinds.Add(signature[i]);
                while (signature[i] == '[')
                    i++;
                if (signature[i] == 'L')
                    i = signature.IndexOf(';', i);
            }
            lock (Calls)
                Calls.Add(new JniCall(cls, name, signature, instance, args.Select((a, i) => Decode(kinds[i], a)).ToArray()));
        }

        /// <summary>int, long and bool by the signature; strings, lists and maps as made; other objects as their handle.</summary>
        static object Decode(char kind, JValue value)
        {
            switch (kind)
            {
                case 'Z': return value.Value != 0;
                case 'I': return (int)value.Value;
                case 'J': return value.Value;
            }
            var handle = new IntPtr(value.Value);
            return handle == IntPtr.Zero ? null : ValueOf(handle) ?? handle;
        }
    }

    /// <summary>
    /// One Java method or constructor (&lt;init&gt;) call, or static field read (shown as
    /// class.FIELD:type); Instance is zero for a static one.
    /// </summary>
    public sealed class JniCall
    {
        internal JniCall(string cls, string method, string signature, IntPtr instance, object[] args)
        {
            Class = cls;
            Method = method;
            Signature = signature;
            Instance = instance;
            Args = args;
        }

        public string Class { get; }
        public string Method { get; }
        public string Signature { get; }
        public IntPtr Instance { get; }
        public IReadOnlyList<object> Args { get; }

        public override string ToString() =>
            Class + "." + Method + (Signature[0] == '(' ? "" : ":") + Signature
            + (Args.Count > 0 ? " (" + string.Join(", ", Args.Select(Format)) + ")" : "")
            + (Instance != IntPtr.Zero ? " on " + JniRecorder.Describe(Instance) : "");

        static string Format(object arg)
        {
            switch (arg)
            {
                case null: return "null";
                case string s: return "\"" + s + "\"";
                case bool b: return b ? "true" : "false";
                case long l: return l + "L";
                case IntPtr handle: return JniRecorder.Describe(handle);
                case IJavaObject o: return JniRecorder.Describe(o.Handle);
                case IDictionary d: return "{" + string.Join(", ", d.Keys.Cast<object>().Select(k => Format(k) + ": " + Format(d[k]))) + "}";
                case IEnumerable e: return "[" + string.Join(", ", e.Cast<object>().Select(Format)) + "]";
                default: return arg.ToString();
            }
        }
    }
}
