/*
 * Binds the static layout helpers of the Java class io/intercom/android/sdk/utilities/BlockUtils,
 * which act on Android views, text views and layout containers. Each method follows the same path:
 * class_ref resolves the Java class once and caches it, then JniArgs.CallStatic receives the
 * method's own cached ID field, Java name and JNI signature. GetBlockView is the only method that
 * returns a value; it wraps the returned View handle. The others pass their arguments through and
 * return nothing, so any effect is on the Java objects they are given.
 */
using System;
using Android.Runtime;

namespace IO.Intercom.Android.Sdk.Utilities
{
    [Register("io/intercom/android/sdk/utilities/BlockUtils", DoNotGenerateAcw = true)]
    public class BlockUtils : Java.Lang.Object
    {
        /// <summary>
        /// Stores the Java class reference that FindClass fills on the first read of class_ref.
        /// </summary>
        internal static IntPtr java_class_handle;
        private static IntPtr id_ctor;
        /// <summary>
        /// Each of these fields caches the JNI ID of one static method. The suffix encodes the
        /// argument list: II means two ints, IZ means an int and a boolean.
        /// </summary>
        private static IntPtr id_createLayoutParams_Landroid_view_View_II;
        private static IntPtr id_getBlockView_Landroid_view_ViewGroup_Landroid_widget_LinearLayout_Landroid_content_Context_;
        private static IntPtr id_setDefaultMarginBottom_Landroid_view_View_;
        private static IntPtr id_setLargeLineSpacing_Landroid_widget_TextView_;
        private static IntPtr id_setLayoutMarginsAndGravity_Landroid_view_View_IZ;
        private static IntPtr id_setMarginBottom_Landroid_view_View_I;
        private static IntPtr id_setMarginLeft_Landroid_view_View_I;
        private static IntPtr id_setSmallLineSpacing_Landroid_widget_TextView_;

        /// <summary>
        /// Lets the runtime wrap an existing Java BlockUtils object; transfer says whether the
        /// reference becomes owned by this wrapper.
        /// </summary>
        protected BlockUtils(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public BlockUtils() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // If the peer already has a Java handle, the constructor returns without creating
            // another instance.
            if (Handle != IntPtr.Zero)
                return;

            // For a managed subclass, the Java object is created from the subclass's own type
            // rather than through BlockUtils's constructor ID.
            if (GetType() != typeof(BlockUtils))
            {
                SetHandle(JNIEnv.StartCreateInstance(GetType(), "()V", Array.Empty<JValue>()), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, "()V", Array.Empty<JValue>());
                return;
            }

            // The constructor ID is looked up only while it is still zero, then reused for later
            // constructions.
            if (id_ctor == IntPtr.Zero)
                id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", "()V");
            SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor, Array.Empty<JValue>()), JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor, Array.Empty<JValue>());
        }

        internal static IntPtr class_ref => JNIEnv.FindClass("io/intercom/android/sdk/utilities/BlockUtils", ref java_class_handle);

        protected override IntPtr ThresholdClass => class_ref;

        protected override Type ThresholdType => typeof(BlockUtils);

        [Register("createLayoutParams", "(Landroid/view/View;II)V", "")]
        public static void CreateLayoutParams(global::Android.Views.View p0, int p1, int p2)
        {
            // The View comes first and the two ints follow, matching the
            // "(Landroid/view/View;II)V" signature.
            JniArgs.CallStatic(class_ref, ref id_createLayoutParams_Landroid_view_View_II, "createLayoutParams", "(Landroid/view/View;II)V", p0, p1, p2);
        }

        [Register("getBlockView", "(Landroid/view/ViewGroup;Landroid/widget/LinearLayout;Landroid/content/Context;)Landroid/view/View;", "")]
        public static global::Android.Views.View GetBlockView(global::Android.Views.ViewGroup p0, global::Android.Widget.LinearLayout p1, global::Android.Content.Context p2)
        {
            // Passes the ViewGroup, the LinearLayout and the Context in signature order. The
            // returned handle is wrapped as a View that takes over the local reference, and a zero
            // handle gives null.
            return Java.Lang.Object.GetObject<global::Android.Views.View>((IntPtr)JniArgs.CallStatic(class_ref, ref id_getBlockView_Landroid_view_ViewGroup_Landroid_widget_LinearLayout_Landroid_content_Context_, "getBlockView", "(Landroid/view/ViewGroup;Landroid/widget/LinearLayout;Landroid/content/Context;)Landroid/view/View;", p0, p1, p2), JniHandleOwnership.TransferLocalRef);
        }

        [Register("setDefaultMarginBottom", "(Landroid/view/View;)V", "")]
        public static void SetDefaultMarginBottom(global::Android.Views.View p0)
        {
            // Takes a single View and returns nothing.
            JniArgs.CallStatic(class_ref, ref id_setDefaultMarginBottom_Landroid_view_View_, "setDefaultMarginBottom", "(Landroid/view/View;)V", p0);
        }

        [Register("setLargeLineSpacing", "(Landroid/widget/TextView;)V", "")]
        public static void SetLargeLineSpacing(global::Android.Widget.TextView p0)
        {
            // Takes a TextView, which the signature requires, rather than a general View.
            JniArgs.CallStatic(class_ref, ref id_setLargeLineSpacing_Landroid_widget_TextView_, "setLargeLineSpacing", "(Landroid/widget/TextView;)V", p0);
        }

        [Register("setLayoutMarginsAndGravity", "(Landroid/view/View;IZ)V", "")]
        public static void SetLayoutMarginsAndGravity(global::Android.Views.View p0, int p1, bool p2)
        {
            // The managed bool is sent as the Java boolean Z after the int, as the
            // "(Landroid/view/View;IZ)V" signature requires.
            JniArgs.CallStatic(class_ref, ref id_setLayoutMarginsAndGravity_Landroid_view_View_IZ, "setLayoutMarginsAndGravity", "(Landroid/view/View;IZ)V", p0, p1, p2);
        }

        [Register("setMarginBottom", "(Landroid/view/View;I)V", "")]
        public static void SetMarginBottom(global::Android.Views.View p0, int p1)
        {
            // The int follows the View, matching the signature "(Landroid/view/View;I)V".
            JniArgs.CallStatic(class_ref, ref id_setMarginBottom_Landroid_view_View_I, "setMarginBottom", "(Landroid/view/View;I)V", p0, p1);
        }

        [Register("setMarginLeft", "(Landroid/view/View;I)V", "")]
        public static void SetMarginLeft(global::Android.Views.View p0, int p1)
        {
            // Has the same argument shape as SetMarginBottom but its own cached method ID.
            JniArgs.CallStatic(class_ref, ref id_setMarginLeft_Landroid_view_View_I, "setMarginLeft", "(Landroid/view/View;I)V", p0, p1);
        }

        [Register("setSmallLineSpacing", "(Landroid/widget/TextView;)V", "")]
        public static void SetSmallLineSpacing(global::Android.Widget.TextView p0)
        {
            // Has the same shape as SetLargeLineSpacing, but uses its own method-ID field and Java
            // name.
            JniArgs.CallStatic(class_ref, ref id_setSmallLineSpacing_Landroid_widget_TextView_, "setSmallLineSpacing", "(Landroid/widget/TextView;)V", p0);
        }
    }
}
