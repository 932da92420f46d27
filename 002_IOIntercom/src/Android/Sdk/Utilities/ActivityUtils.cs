/*
 * Binds the Java class io/intercom/android/sdk/utilities/ActivityUtils, exposing its static
 * isHostActivity call through the same cached class reference and per-method ID field that the
 * other utility wrappers use.
 */
using System;
using Android.Runtime;

namespace IO.Intercom.Android.Sdk.Utilities
{
    [Register("io/intercom/android/sdk/utilities/ActivityUtils", DoNotGenerateAcw = true)]
    public class ActivityUtils : Java.Lang.Object
    {
        internal static IntPtr java_class_handle;
        private static IntPtr id_ctor;
        private static IntPtr id_isHostActivity_Landroid_app_Activity_;

        protected ActivityUtils(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public ActivityUtils() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A peer that already has a Java handle keeps it, and no new Java object is made.
            if (Handle != IntPtr.Zero)
                return;

            // Managed subclasses are created by their own type so that the Java side matches them;
            // only the exact type uses the cached constructor ID.
            if (GetType() != typeof(ActivityUtils))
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

        internal static IntPtr class_ref => JNIEnv.FindClass("io/intercom/android/sdk/utilities/ActivityUtils", ref java_class_handle);

        protected override IntPtr ThresholdClass => class_ref;

        protected override Type ThresholdType => typeof(ActivityUtils);

        [Register("isHostActivity", "(Landroid/app/Activity;)Z", "")]
        public static bool IsHostActivity(global::Android.App.Activity p0)
        {
            // The Activity argument is passed as the single object in the signature
            // "(Landroid/app/Activity;)Z", and the Java boolean result is unboxed with a cast.
            return (bool)JniArgs.CallStatic(class_ref, ref id_isHostActivity_Landroid_app_Activity_, "isHostActivity", "(Landroid/app/Activity;)Z", p0);
        }
    }
}
