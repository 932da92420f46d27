/*
 * Binds the Java class io/intercom/android/sdk/utilities/ColorUtils, whose static methods build a
 * greyscale ColorFilter or map one int color value to another. DarkenColor and LightenColor go
 * through JniArgs.CallStatic with their cached method IDs. NewGreyscaleFilter instead uses JNIEnv
 * directly: it looks up its static method ID on first use, calls it, and wraps the returned
 * handle.
 */
using System;
using Android.Graphics;
using Android.Runtime;

namespace IO.Intercom.Android.Sdk.Utilities
{
    [Register("io/intercom/android/sdk/utilities/ColorUtils", DoNotGenerateAcw = true)]
    public class ColorUtils : Java.Lang.Object
    {
        internal static IntPtr java_class_handle;
        private static IntPtr id_ctor;
        private static IntPtr id_darkenColor_I;
        private static IntPtr id_lightenColor_I;
        private static IntPtr id_newGreyscaleFilter;

        protected ColorUtils(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public ColorUtils() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // If a Java handle is already attached, no new Java instance is created.
            if (Handle != IntPtr.Zero)
                return;

            // A managed subclass is created by its own type; the cached constructor ID serves only
            // ColorUtils itself.
            if (GetType() != typeof(ColorUtils))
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

        internal static IntPtr class_ref => JNIEnv.FindClass("io/intercom/android/sdk/utilities/ColorUtils", ref java_class_handle);

        protected override IntPtr ThresholdClass => class_ref;

        protected override Type ThresholdType => typeof(ColorUtils);

        [Register("newGreyscaleFilter", "()Landroid/graphics/ColorFilter;", "")]
        public static ColorFilter NewGreyscaleFilter()
        {
            // The static method ID is fetched only while it is zero, so later calls skip the
            // lookup.
            if (id_newGreyscaleFilter == IntPtr.Zero)
                id_newGreyscaleFilter = JNIEnv.GetStaticMethodID(class_ref, "newGreyscaleFilter", "()Landroid/graphics/ColorFilter;");
            IntPtr filterHandle = JNIEnv.CallStaticObjectMethod(class_ref, id_newGreyscaleFilter);
            // Wraps the returned handle as a ColorFilter that takes over the local reference; a
            // zero handle gives null.
            return Java.Lang.Object.GetObject<ColorFilter>(filterHandle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("darkenColor", "(I)I", "")]
        public static int DarkenColor(int p0)
        {
            // The int goes in and comes back as the Java int, following the "(I)I" signature, and
            // is unboxed with a cast.
            return (int)JniArgs.CallStatic(class_ref, ref id_darkenColor_I, "darkenColor", "(I)I", p0);
        }

        [Register("lightenColor", "(I)I", "")]
        public static int LightenColor(int p0)
        {
            // Has the same shape as DarkenColor but its own method-ID field and Java name.
            return (int)JniArgs.CallStatic(class_ref, ref id_lightenColor_I, "lightenColor", "(I)I", p0);
        }
    }
}
