/*
 * Binds the Java class io/intercom/android/sdk/utilities/BackgroundUtils so that managed code can
 * call its two static view-background methods. Each call goes through class_ref, which caches the
 * Java class, and through JniArgs.CallStatic with that method's cached ID field, Java name and JNI
 * signature. Neither method returns a value.
 */
using System;
using Android.Runtime;

namespace IO.Intercom.Android.Sdk.Utilities
{
    [Register("io/intercom/android/sdk/utilities/BackgroundUtils", DoNotGenerateAcw = true)]
    public class BackgroundUtils : Java.Lang.Object
    {
        internal static IntPtr java_class_handle;
        private static IntPtr id_ctor;
        private static IntPtr id_animateBackground_IIILandroid_view_View_Landroid_animation_Animator_AnimatorListener_;
        private static IntPtr id_setBackground_Landroid_view_View_Landroid_graphics_drawable_Drawable_;

        protected BackgroundUtils(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public BackgroundUtils() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // An already attached Java handle means the peer exists, so no new Java object is
            // built.
            if (Handle != IntPtr.Zero)
                return;

            // A managed subclass is created by its own type, while the exact BackgroundUtils type
            // uses the cached no-argument constructor ID.
            if (GetType() != typeof(BackgroundUtils))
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

        internal static IntPtr class_ref => JNIEnv.FindClass("io/intercom/android/sdk/utilities/BackgroundUtils", ref java_class_handle);

        protected override IntPtr ThresholdClass => class_ref;

        protected override Type ThresholdType => typeof(BackgroundUtils);

        [Register("animateBackground", "(IIILandroid/view/View;Landroid/animation/Animator$AnimatorListener;)V", "")]
        public static void AnimateBackground(int p0, int p1, int p2, global::Android.Views.View p3, global::Android.Animation.Animator.IAnimatorListener p4)
        {
            // Arguments must keep the signature order: three ints (III), then the View, then an
            // Animator.AnimatorListener. Swapping the int values would not be caught, because all
            // three have the same type.
            JniArgs.CallStatic(class_ref, ref id_animateBackground_IIILandroid_view_View_Landroid_animation_Animator_AnimatorListener_, "animateBackground", "(IIILandroid/view/View;Landroid/animation/Animator$AnimatorListener;)V", p0, p1, p2, p3, p4);
        }

        [Register("setBackground", "(Landroid/view/View;Landroid/graphics/drawable/Drawable;)V", "")]
        public static void SetBackground(global::Android.Views.View p0, global::Android.Graphics.Drawables.Drawable p1)
        {
            // Passes the View and the Drawable in the order of the signature
            // "(Landroid/view/View;Landroid/graphics/drawable/Drawable;)V".
            JniArgs.CallStatic(class_ref, ref id_setBackground_Landroid_view_View_Landroid_graphics_drawable_Drawable_, "setBackground", "(Landroid/view/View;Landroid/graphics/drawable/Drawable;)V", p0, p1);
        }
    }
}
