/*
 * Binds the generic Java class io/intercom/android/sdk/utilities/ChangeSubscriber, with type
 * parameters S and T, so that Java can call onStateChange on managed code. A call from Java
 * reaches n_OnStateChange through the delegate that GetOnStateChange_Ljava_lang_Object_Handler
 * creates and caches. That method looks up the managed peer and the argument, then calls the
 * virtual OnStateChange. A managed override therefore receives the call, while the base method
 * forwards to the Java implementation.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Intercom.Android.Sdk.Utilities
{
    [Register("io/intercom/android/sdk/utilities/ChangeSubscriber", DoNotGenerateAcw = true)]
    [JavaTypeParameters(new string[] { "S", "T" })]
    public partial class ChangeSubscriber : Java.Lang.Object
    {
        internal static IntPtr java_class_handle;
        private static Delegate cb_onStateChange_Ljava_lang_Object_;
        private static IntPtr id_onStateChange_Ljava_lang_Object_;

        protected ChangeSubscriber(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        internal static IntPtr class_ref => JNIEnv.FindClass("io/intercom/android/sdk/utilities/ChangeSubscriber", ref java_class_handle);

        protected override IntPtr ThresholdClass => class_ref;

        protected override Type ThresholdType => typeof(ChangeSubscriber);

        // The Register attribute on OnStateChange names this method; the delegate is created only
        // once and then reused.
        private static Delegate GetOnStateChange_Ljava_lang_Object_Handler()
        {
            if (cb_onStateChange_Ljava_lang_Object_ == null)
                cb_onStateChange_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_OnStateChange_Ljava_lang_Object_));
            return cb_onStateChange_Ljava_lang_Object_;
        }

        private static void n_OnStateChange_Ljava_lang_Object_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            // DoNotTransfer is used because the references passed in from Java are not owned by
            // this method.
            ChangeSubscriber subscriber = Java.Lang.Object.GetObject<ChangeSubscriber>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Java.Lang.Object state = Java.Lang.Object.GetObject<Java.Lang.Object>(native_p0, JniHandleOwnership.DoNotTransfer);
            subscriber.OnStateChange(state);
        }

        [Register("onStateChange", "(Ljava/lang/Object;)V", "GetOnStateChange_Ljava_lang_Object_Handler")]
        public virtual unsafe void OnStateChange(Java.Lang.Object p0)
        {
            // The flag is true only when the instance is exactly ChangeSubscriber and not a
            // managed subclass.
            JniArgs.Call(this, GetType() == ThresholdType, ThresholdClass, ref id_onStateChange_Ljava_lang_Object_, "onStateChange", "(Ljava/lang/Object;)V", p0);
        }
    }
}
