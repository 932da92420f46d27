/*
 * Lets managed code call the static methods of the Java class
 * io/intercom/android/sdk/user/DeviceData, and create a managed peer that owns a Java instance of
 * it. Each static method resolves the Java class through class_ref, which caches it in
 * java_class_handle. It then passes JniArgs.CallStatic its own method-ID field by reference, along
 * with the Java method name and the JNI signature. Each non-void result is converted before it is
 * returned: a handle becomes a dictionary or string, and an object is cast to bool.
 */
using System;
using Android.Runtime;

namespace IO.Intercom.Android.Sdk.User
{
    [Register("io/intercom/android/sdk/user/DeviceData", DoNotGenerateAcw = true)]
    public class DeviceData : Java.Lang.Object
    {
        /// <summary>
        /// Holds the Java class reference that FindClass stores on the first read of class_ref, and
        /// stays zero until then.
        /// </summary>
        internal static IntPtr java_class_handle;
        /// <summary>
        /// Holds the JNI ID of the no-argument Java constructor. It is looked up only when the
        /// exact DeviceData type is constructed, not a managed subclass.
        /// </summary>
        private static IntPtr id_ctor;
        private static IntPtr id_cacheDeviceToken_Landroid_content_Context_Ljava_lang_String_;
        private static IntPtr id_generateDeviceData_Landroid_content_Context_;
        private static IntPtr id_getDeviceToken_Landroid_content_Context_;
        private static IntPtr id_hasCachedDeviceToken_Landroid_content_Context_Ljava_lang_String_;

        /// <summary>
        /// Wraps an existing Java object; transfer says whether this wrapper takes over the
        /// reference it is given.
        /// </summary>
        protected DeviceData(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public DeviceData() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // If a Java peer is already attached, no second Java instance is created.
            if (Handle != IntPtr.Zero)
                return;

            // A managed subclass needs a Java instance of its own registered Java type, so
            // creation goes by the managed type instead of by this class's constructor ID.
            if (GetType() != typeof(DeviceData))
            {
                SetHandle(JNIEnv.StartCreateInstance(GetType(), "()V", Array.Empty<JValue>()), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, "()V", Array.Empty<JValue>());
                return;
            }

            // The Java instance is created in two steps: allocate it and take over its local
            // reference, then run the constructor on that same handle.
            if (id_ctor == IntPtr.Zero)
                id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", "()V");
            SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor, Array.Empty<JValue>()), JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor, Array.Empty<JValue>());
        }

        internal static IntPtr class_ref => JNIEnv.FindClass("io/intercom/android/sdk/user/DeviceData", ref java_class_handle);

        protected override IntPtr ThresholdClass => class_ref;

        protected override Type ThresholdType => typeof(DeviceData);

        [Register("cacheDeviceToken", "(Landroid/content/Context;Ljava/lang/String;)V", "")]
        public static void CacheDeviceToken(global::Android.Content.Context p0, string p1)
        {
            JniArgs.CallStatic(class_ref, ref id_cacheDeviceToken_Landroid_content_Context_Ljava_lang_String_, "cacheDeviceToken", "(Landroid/content/Context;Ljava/lang/String;)V", p0, p1);
        }

        [Register("generateDeviceData", "(Landroid/content/Context;)Ljava/util/Map;", "")]
        public static global::System.Collections.Generic.IDictionary<string, object> GenerateDeviceData(global::Android.Content.Context p0)
        {
            // The returned Java Map handle is wrapped as an IDictionary that takes over the local
            // reference.
            return JavaDictionary<string, object>.FromJniHandle((IntPtr)JniArgs.CallStatic(class_ref, ref id_generateDeviceData_Landroid_content_Context_, "generateDeviceData", "(Landroid/content/Context;)Ljava/util/Map;", p0), JniHandleOwnership.TransferLocalRef);
        }

        [Register("getDeviceToken", "(Landroid/content/Context;)Ljava/lang/String;", "")]
        public static string GetDeviceToken(global::Android.Content.Context p0)
        {
            // The returned Java String handle is turned into a managed string, and ownership of
            // the local reference goes with it.
            return JNIEnv.GetString((IntPtr)JniArgs.CallStatic(class_ref, ref id_getDeviceToken_Landroid_content_Context_, "getDeviceToken", "(Landroid/content/Context;)Ljava/lang/String;", p0), JniHandleOwnership.TransferLocalRef);
        }

        [Register("hasCachedDeviceToken", "(Landroid/content/Context;Ljava/lang/String;)Z", "")]
        public static bool HasCachedDeviceToken(global::Android.Content.Context p0, string p1)
        {
            // The result comes back as an object and is unboxed to bool; the signature's trailing
            // Z marks a Java boolean return.
            return (bool)JniArgs.CallStatic(class_ref, ref id_hasCachedDeviceToken_Landroid_content_Context_Ljava_lang_String_, "hasCachedDeviceToken", "(Landroid/content/Context;Ljava/lang/String;)Z", p0, p1);
        }
    }
}
