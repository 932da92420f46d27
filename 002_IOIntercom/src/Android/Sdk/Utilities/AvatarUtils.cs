/*
 * Binds the Java class io/intercom/android/sdk/utilities/AvatarUtils, whose two static methods
 * each return an Android Drawable. Both follow the same path: class_ref supplies the cached Java
 * class, JniArgs.CallStatic gets the method's own ID field, name and signature, and the returned
 * handle is wrapped as a managed Drawable. The wrapper takes over the local reference.
 */
using System;
using Android.Runtime;

namespace IO.Intercom.Android.Sdk.Utilities
{
    [Register("io/intercom/android/sdk/utilities/AvatarUtils", DoNotGenerateAcw = true)]
    public class AvatarUtils : Java.Lang.Object
    {
        internal static IntPtr java_class_handle;
        private static IntPtr id_ctor;
        private static IntPtr id_getDefaultDrawable_Landroid_content_Context_;
        private static IntPtr id_getInitialsDrawable_Ljava_lang_String_;

        protected AvatarUtils(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public AvatarUtils() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // When a Java handle is already present, the constructor stops so that the existing
            // peer is kept.
            if (Handle != IntPtr.Zero)
                return;

            // Subclasses are created through their own managed type so that their Java counterpart
            // is used; the cached constructor ID applies only to AvatarUtils itself.
            if (GetType() != typeof(AvatarUtils))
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

        internal static IntPtr class_ref => JNIEnv.FindClass("io/intercom/android/sdk/utilities/AvatarUtils", ref java_class_handle);

        protected override IntPtr ThresholdClass => class_ref;

        protected override Type ThresholdType => typeof(AvatarUtils);

        [Register("getDefaultDrawable", "(Landroid/content/Context;)Landroid/graphics/drawable/Drawable;", "")]
        public static global::Android.Graphics.Drawables.Drawable GetDefaultDrawable(global::Android.Content.Context p0)
        {
            // GetObject wraps the returned handle and takes over its local reference; a zero
            // handle gives null instead of a Drawable.
            return Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable>((IntPtr)JniArgs.CallStatic(class_ref, ref id_getDefaultDrawable_Landroid_content_Context_, "getDefaultDrawable", "(Landroid/content/Context;)Landroid/graphics/drawable/Drawable;", p0), JniHandleOwnership.TransferLocalRef);
        }

        [Register("getInitialsDrawable", "(Ljava/lang/String;)Landroid/graphics/drawable/Drawable;", "")]
        public static global::Android.Graphics.Drawables.Drawable GetInitialsDrawable(string p0)
        {
            // The string argument travels as a java.lang.String, and the Drawable result is
            // wrapped in the same way as in GetDefaultDrawable.
            return Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable>((IntPtr)JniArgs.CallStatic(class_ref, ref id_getInitialsDrawable_Ljava_lang_String_, "getInitialsDrawable", "(Ljava/lang/String;)Landroid/graphics/drawable/Drawable;", p0), JniHandleOwnership.TransferLocalRef);
        }
    }
}
