/*
 * Binds the Java class io/intercom/android/sdk/utilities/AttributeSanitiser so that managed code
 * can call its static anonymousSanitisation method on a map of attributes. It follows the usual
 * pattern: class_ref caches the Java class, and each call supplies its cached method-ID field,
 * name and JNI signature.
 */
using System;
using Android.Runtime;

namespace IO.Intercom.Android.Sdk.Utilities
{
    [Register("io/intercom/android/sdk/utilities/AttributeSanitiser", DoNotGenerateAcw = true)]
    public class AttributeSanitiser : Java.Lang.Object
    {
        internal static IntPtr java_class_handle;
        private static IntPtr id_ctor;
        private static IntPtr id_anonymousSanitisation_Ljava_util_Map_;

        protected AttributeSanitiser(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public AttributeSanitiser() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Keeps any Java handle that is already attached instead of creating a second Java
            // instance.
            if (Handle != IntPtr.Zero)
                return;

            // A managed subclass is instantiated by its own type; only AttributeSanitiser itself
            // uses the looked-up constructor ID.
            if (GetType() != typeof(AttributeSanitiser))
            {
                SetHandle(JNIEnv.StartCreateInstance(GetType(), "()V", Array.Empty<JValue>()), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, "()V", Array.Empty<JValue>());
                return;
            }

            if (id_ctor == IntPtr.Zero)
                id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", "()V");
            SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor, Array.Empty<JValue>()), JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor, Array.Empty<JValue>());
        }

        internal static IntPtr class_ref => JNIEnv.FindClass("io/intercom/android/sdk/utilities/AttributeSanitiser", ref java_class_handle);

        protected override IntPtr ThresholdClass => class_ref;

        protected override Type ThresholdType => typeof(AttributeSanitiser);

        [Register("anonymousSanitisation", "(Ljava/util/Map;)V", "")]
        public static void AnonymousSanitisation(global::System.Collections.Generic.IDictionary<string, object> p0)
        {
            // The managed IDictionary is handed over where the Java signature expects a
            // java.util.Map, and the Java method returns nothing.
            JniArgs.CallStatic(class_ref, ref id_anonymousSanitisation_Ljava_util_Map_, "anonymousSanitisation", "(Ljava/util/Map;)V", p0);
        }
    }
}
