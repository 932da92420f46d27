// Stand-in for Mono.Android (Android and its Java bridge), written from the calls the Intercom
// binding makes: the Java.* types it derives from or names in its signatures.
using System;
using System.Collections.Concurrent;
using System.Reflection;
using Android.Runtime;

namespace Java.Lang
{
    /// <summary>
    /// The managed peer of a Java object. Each handle keeps the peer that took it, so GetObject
    /// hands back the same peer, or makes one (an interface's or abstract class's Invoker) with
    /// the (IntPtr, JniHandleOwnership) constructor.
    /// </summary>
    [Register("java/lang/Object", DoNotGenerateAcw = true)]
    public class Object : IJavaObject
    {
        static readonly ConcurrentDictionary<IntPtr, Object> peers = new ConcurrentDictionary<IntPtr, Object>();

        /// <summary>A managed object of a Java type makes its Java object of that type.</summary>
        public Object()
        {
            SetHandle(JNIEnv.StartCreateInstance(GetType(), "()V"), JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance(Handle, "()V");
        }

        public Object(IntPtr handle, JniHandleOwnership transfer)
        {
            SetHandle(handle, transfer);
        }

        public IntPtr Handle { get; private set; }

        protected virtual IntPtr ThresholdClass => JNIEnv.FindClass("java/lang/Object");

        protected virtual Type ThresholdType => typeof(Object);

        protected void SetHandle(IntPtr value, JniHandleOwnership transfer)
        {
            Handle = value;
            if (value != IntPtr.Zero)
                peers[value] = this;
        }

        public void Dispose() => Dispose(true);

        protected virtual void Dispose(bool disposing) { }

        public static T GetObject<T>(IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject =>
            GetObject<T>(handle, transfer);

        public static T GetObject<T>(IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
        {
            if (handle == IntPtr.Zero)
                return null;
            if (peers.TryGetValue(handle, out var peer) && peer is T known)
                return known;
            var type = typeof(T).IsAbstract ? typeof(T).Assembly.GetType(typeof(T).FullName + "Invoker", true) : typeof(T);
            return (T)Activator.CreateInstance(type, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic,
                null, new object[] { handle, transfer }, null);
        }
    }

    [Register("java/lang/Enum", DoNotGenerateAcw = true)]
    public abstract class Enum : Object
    {
        protected Enum(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    /// <summary>A Java exception: its peer wraps the Java object, as a callback's onFailure receives it.</summary>
    [Register("java/lang/Throwable", DoNotGenerateAcw = true)]
    public class Throwable : Exception, IJavaObject
    {
        public Throwable(IntPtr handle, JniHandleOwnership transfer) { Handle = handle; }

        public IntPtr Handle { get; }

        public void Dispose() { }
    }

    [Register("java/lang/Cloneable")]
    public interface ICloneable : IJavaObject
    {
    }
}

namespace Java.Lang.Annotation
{
    [Register("java/lang/annotation/Annotation")]
    public interface IAnnotation : IJavaObject
    {
    }
}

namespace Java.Lang.Reflect
{
    [Register("java/lang/reflect/Type")]
    public interface IType : IJavaObject
    {
    }
}

namespace Java.Net
{
    [Register("java/net/Socket", DoNotGenerateAcw = true)]
    public class Socket : Java.Lang.Object
    {
        protected Socket(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("java/net/InetAddress", DoNotGenerateAcw = true)]
    public class InetAddress : Java.Lang.Object
    {
        protected InetAddress(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}

namespace Java.Interop
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method)]
    public sealed class JavaTypeParametersAttribute : Attribute
    {
        public JavaTypeParametersAttribute(string[] typeParameters) { TypeParameters = typeParameters; }

        public string[] TypeParameters { get; }
    }

    /// <summary>
    /// A bound view's events: one implementor of its Java listener carries the handlers of all of
    /// them. The first handler makes it and sets it as the listener; once the last is removed, the
    /// listener is unset and the implementor dropped.
    /// </summary>
    public static class EventHelper
    {
        public static void AddEventHandler<TInterface, TImplementor>(ref WeakReference implementor,
            Func<TImplementor> creator, Action<TInterface> setListener, Action<TImplementor> add)
            where TImplementor : Java.Lang.Object, TInterface
        {
            if (!(implementor?.Target is TImplementor impl))
            {
                impl = creator();
                implementor = new WeakReference(impl);
                setListener(impl);
            }
            add(impl);
        }

        public static void RemoveEventHandler<TInterface, TImplementor>(ref WeakReference implementor,
            Func<TImplementor, bool> empty, Action<TInterface> unsetListener, Action<TImplementor> remove)
            where TImplementor : Java.Lang.Object, TInterface
        {
            if (!(implementor?.Target is TImplementor impl))
                return;
            remove(impl);
            if (empty(impl))
            {
                unsetListener(impl);
                implementor = null;
            }
        }
    }
}
