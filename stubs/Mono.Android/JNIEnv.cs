// Stand-in for Mono.Android (Android and its Java bridge), written from the calls the Intercom
// binding makes: Android.Runtime as the binding uses it. There is no Java VM here: JNIEnv keeps
// its Java objects in JniRecorder, which records every Java method and constructor called.
using System;
using System.Collections.Generic;

namespace Android.Runtime
{
    public enum JniHandleOwnership
    {
        DoNotTransfer = 0,
        TransferLocalRef = 1,
    }

    public interface IJavaObject : IDisposable
    {
        IntPtr Handle { get; }
    }

    /// <summary>One JNI argument; JniRecorder reads it as the method's signature says.</summary>
    public struct JValue
    {
        internal readonly long Value;

        public JValue(bool value) { Value = value ? 1 : 0; }
        public JValue(int value) { Value = value; }
        public JValue(long value) { Value = value; }
        public JValue(IntPtr value) { Value = (long)value; }
        public JValue(IJavaObject value) { Value = (long)(value?.Handle ?? IntPtr.Zero); }
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Constructor | AttributeTargets.Field | AttributeTargets.Property, Inherited = false)]
    public sealed class RegisterAttribute : Attribute
    {
        public RegisterAttribute(string name) { Name = name; }
        public RegisterAttribute(string name, string signature, string connector) : this(name)
        {
            Signature = signature;
            Connector = connector;
        }

        public string Name { get; }
        public string Signature { get; }
        public string Connector { get; }
        public bool DoNotGenerateAcw { get; set; }
        public int ApiSince { get; set; }
    }

    public static class JNINativeWrapper
    {
        // Nothing on the Java side calls back, so the delegate is kept as it is.
        public static Delegate CreateDelegate(Delegate dlg) => dlg;
    }

    /// <summary>java.util.List: the list a handle was made from, or an empty one for a list Java returned.</summary>
    public class JavaList<T>
    {
        public static IList<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer) =>
            handle == IntPtr.Zero ? null : new List<T>(JniRecorder.ValueOf(handle) as IList<T> ?? new T[0]);

        public static IntPtr ToLocalJniHandle(IList<T> items) =>
            items == null ? IntPtr.Zero : JniRecorder.NewObject("java/util/ArrayList", new List<T>(items));
    }

    /// <summary>java.util.Map: the entries a handle was made from, or none for a map Java returned.</summary>
    public class JavaDictionary<K, V>
    {
        public static IDictionary<K, V> FromJniHandle(IntPtr handle, JniHandleOwnership transfer) =>
            handle == IntPtr.Zero ? null : new Dictionary<K, V>(JniRecorder.ValueOf(handle) as IDictionary<K, V> ?? new Dictionary<K, V>());

        public static IntPtr ToLocalJniHandle(IDictionary<K, V> dictionary) =>
            dictionary == null ? IntPtr.Zero : JniRecorder.NewObject("java/util/HashMap", new Dictionary<K, V>(dictionary));
    }

    /// <summary>
    /// JNI over JniRecorder. A Java object made here (AllocObject in StartCreateInstance) has the
    /// class it was made as; its constructor is recorded when it runs (FinishCreateInstance). Calls
    /// are recorded with their arguments, and so are static field reads; an object result is a
    /// fresh object of the signature's return (or field) class, any other result 0 or false. No
    /// class hierarchy is known: an object is an instance only of the class it was made as.
    /// References live as long as the process, so a deleted local reference still reads back.
    /// </summary>
    public static class JNIEnv
    {
        public static IntPtr FindClass(string classname) => JniRecorder.FindClass(classname);

        public static IntPtr FindClass(string className, ref IntPtr cachedJniClassHandle)
        {
            if (cachedJniClassHandle == IntPtr.Zero)
                cachedJniClassHandle = FindClass(className);
            return cachedJniClassHandle;
        }

        public static IntPtr GetMethodID(IntPtr kls, string name, string signature) => JniRecorder.MethodId(kls, name, signature);
        public static IntPtr GetStaticMethodID(IntPtr jclass, string name, string sig) => JniRecorder.MethodId(jclass, name, sig);
        public static IntPtr GetStaticFieldID(IntPtr jclass, string name, string sig) => JniRecorder.MethodId(jclass, name, sig);

        public static IntPtr GetStaticObjectField(IntPtr jclass, IntPtr jfieldID) => JniRecorder.ReadStatic(jfieldID);

        public static IntPtr StartCreateInstance(Type type, string jniCtorSignature, params JValue[] constructorParameters) =>
            JniRecorder.NewObject(JniRecorder.JavaName(type));
        public static IntPtr StartCreateInstance(IntPtr jclass, IntPtr constructorId, params JValue[] constructorParameters) =>
            JniRecorder.NewObject(JniRecorder.NameOf(jclass));
        public static IntPtr StartCreateInstance(string jniClassName, string jniCtorSignature, params JValue[] constructorParameters) =>
            JniRecorder.NewObject(jniClassName);

        public static void FinishCreateInstance(IntPtr instance, string jniCtorSignature, params JValue[] constructorParameters) =>
            JniRecorder.Record(instance, JniRecorder.ClassOf(instance), "<init>", jniCtorSignature, constructorParameters);
        public static void FinishCreateInstance(IntPtr instance, IntPtr jclass, IntPtr constructorId, params JValue[] constructorParameters) =>
            JniRecorder.Invoke(instance, constructorId, constructorParameters);

        public static void CallVoidMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms) => JniRecorder.Invoke(jobject, jmethod, parms);
        public static void CallNonvirtualVoidMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) => JniRecorder.Invoke(jobject, jmethod, parms);
        public static void CallStaticVoidMethod(IntPtr jclass, IntPtr jmethod, params JValue[] parms) => JniRecorder.Invoke(IntPtr.Zero, jmethod, parms);

        public static IntPtr CallObjectMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms) => JniRecorder.Invoke(jobject, jmethod, parms);
        public static IntPtr CallNonvirtualObjectMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) => JniRecorder.Invoke(jobject, jmethod, parms);
        public static IntPtr CallStaticObjectMethod(IntPtr jclass, IntPtr jmethod, params JValue[] parms) => JniRecorder.Invoke(IntPtr.Zero, jmethod, parms);

        public static bool CallBooleanMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms) => JniRecorder.Invoke(jobject, jmethod, parms) != IntPtr.Zero;
        public static bool CallNonvirtualBooleanMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) => CallBooleanMethod(jobject, jmethod, parms);
        public static bool CallStaticBooleanMethod(IntPtr jclass, IntPtr jmethod, params JValue[] parms) => CallBooleanMethod(IntPtr.Zero, jmethod, parms);

        public static int CallIntMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms) => (int)JniRecorder.Invoke(jobject, jmethod, parms);
        public static int CallNonvirtualIntMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) => CallIntMethod(jobject, jmethod, parms);
        public static int CallStaticIntMethod(IntPtr jclass, IntPtr jmethod, params JValue[] parms) => CallIntMethod(IntPtr.Zero, jmethod, parms);

        public static long CallLongMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms) => (long)JniRecorder.Invoke(jobject, jmethod, parms);
        public static long CallNonvirtualLongMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) => CallLongMethod(jobject, jmethod, parms);

        public static string GetString(IntPtr value, JniHandleOwnership transfer) => JniRecorder.ValueOf(value) as string;
        public static IntPtr NewString(string text) => text == null ? IntPtr.Zero : JniRecorder.NewObject("java/lang/String", text);
        public static IntPtr ToLocalJniHandle(IJavaObject value) => value?.Handle ?? IntPtr.Zero;

        public static IntPtr GetObjectClass(IntPtr jobject) => FindClass(JniRecorder.ClassOf(jobject));
        public static bool IsInstanceOf(IntPtr obj, IntPtr clazz) => JniRecorder.ClassOf(obj) == JniRecorder.NameOf(clazz);
        public static string GetClassNameFromInstance(IntPtr jobject) => JniRecorder.ClassOf(jobject)?.Replace('/', '.');

        public static IntPtr NewGlobalRef(IntPtr jobject) => jobject;
        public static void DeleteLocalRef(IntPtr jobject) { }
        public static void DeleteGlobalRef(IntPtr jobject) { }
    }
}
