/*
 * Wraps a Java composer input view as a LinearLayout subclass so C# code can drive it, and lets
 * Java code call back into managed overrides. Each bound member has three parts: a static
 * method-ID cache used for outgoing calls, a lazily built delegate whose getter is named in the
 * Register attribute, and a static n_ entry point that Java reaches when a managed subclass
 * overrides the member. The Java listener is exposed two ways: as the IListener interface, and as
 * two .NET events that share one IListenerImplementor. Listener objects coming from Java are
 * wrapped by IListenerInvoker.
 */
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Java.Lang;
using System;
using Object = Java.Lang.Object;

namespace IO.Intercom.Android.Sdk.Conversation
{
    [Register("io/intercom/android/sdk/conversation/ComposerInputView", DoNotGenerateAcw = true)]
    public partial class ComposerInputView : LinearLayout, global::Android.Views.View.IOnClickListener
    {
        /// <summary>
        /// Cache filled by the ref overload of JNIEnv.FindClass inside class_ref, so the Java class
        /// is looked up only on the first access.
        /// </summary>
        internal static IntPtr java_class_handle;

        /// <summary>
        /// Constructor method ID, passed by ref so it is resolved once and reused by later
        /// constructions.
        /// </summary>
        static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_;
        [Register(".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
        public unsafe ComposerInputView(global::Android.Content.Context p0, global::Android.Util.IAttributeSet p1) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The base constructor gets IntPtr.Zero, so there is no Java peer yet. The SetHandle
            // callback attaches the new Java object and takes over its local reference
            // (TransferLocalRef).
            JniArgs.Create(this, typeof(ComposerInputView), class_ref, ref id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_, "(Landroid/content/Context;Landroid/util/AttributeSet;)V", h => SetHandle(h, JniHandleOwnership.TransferLocalRef), p0, p1);
        }

        /// <summary>
        /// Wraps an existing Java instance. The transfer value decides whether this wrapper takes
        /// over the given reference.
        /// </summary>
        protected ComposerInputView(System.IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        internal static IntPtr class_ref
        {
            // Every method ID in this class is resolved against this class reference, not against
            // the object's runtime class.
            get { return JNIEnv.FindClass("io/intercom/android/sdk/conversation/ComposerInputView", ref java_class_handle); }
        }

        protected override IntPtr ThresholdClass
        {
            // Used as the target of nonvirtual calls, so a managed subclass still reaches this
            // Java class's implementation.
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType
        {
            // The dispatch test compares the runtime type with this one. It is true only for exact
            // ComposerInputView instances, not for managed subclasses.
            get { return typeof(ComposerInputView); }
        }

        // The members with arguments call Java through JniArgs, with the same dispatch rule.
        void Call(ref IntPtr id, string name, string sig, params object[] args)
        {
            // The boolean is the same test the hand-written members use: true selects a virtual
            // Java call, false selects a nonvirtual call on ThresholdClass.
            JniArgs.Call(this, GetType() == ThresholdType, ThresholdClass, ref id, name, sig, args);
        }

        /// <summary>
        /// Holds the callback delegate once it is made, so repeated registrations reuse one
        /// instance and the delegate stays referenced while Java may call it.
        /// </summary>
        static Delegate cb_getTrimmedText;
#pragma warning disable 0169
        /// <summary>
        /// The getter named as the connector in the Register attribute of TrimmedText. The runtime
        /// uses it when it binds Java's getTrimmedText to managed code for a subclass.
        /// </summary>
        static Delegate GetGetTrimmedTextHandler()
        {
            if (cb_getTrimmedText == null)
                cb_getTrimmedText = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetTrimmedText);
            return cb_getTrimmedText;
        }

        static IntPtr n_GetTrimmedText(IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer: the reference belongs to the Java caller's frame, so the wrapper must
            // not release it.
            ComposerInputView __this = global::Java.Lang.Object.GetObject<ComposerInputView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Builds a new Java string and returns it as a local reference for the Java caller to
            // own.
            return JNIEnv.NewString(__this.TrimmedText);
        }
#pragma warning restore 0169

        static IntPtr id_getTrimmedText;
        public virtual unsafe string TrimmedText
        {
            [Register("getTrimmedText", "()Ljava/lang/String;", "GetGetTrimmedTextHandler")]
            get
            {
                // The method ID is resolved against class_ref once and then kept in the static
                // field.
                if (id_getTrimmedText == IntPtr.Zero)
                    id_getTrimmedText = JNIEnv.GetMethodID(class_ref, "getTrimmedText", "()Ljava/lang/String;");
                try
                {

                    // An exact ComposerInputView makes a virtual call, so any Java override runs.
                    // A managed subclass calls this class's Java method nonvirtually. Otherwise a
                    // managed override that calls base would be routed back through its own Java
                    // peer and recurse. The nonvirtual branch looks up the method ID on every
                    // call.
                    if (GetType() == ThresholdType)
                        return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getTrimmedText), JniHandleOwnership.TransferLocalRef);
                    else
                        return JNIEnv.GetString(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getTrimmedText", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }
        }

        static Delegate cb_cleanup;
#pragma warning disable 0169
        /// <summary>
        /// Named as the connector for cleanup, so a managed override of Cleanup can be called from
        /// Java.
        /// </summary>
        static Delegate GetCleanupHandler()
        {
            if (cb_cleanup == null)
                cb_cleanup = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_Cleanup);
            return cb_cleanup;
        }

        static void n_Cleanup(IntPtr jnienv, IntPtr native__this)
        {
            // Looks up the managed wrapper for the Java receiver, then runs the possibly
            // overridden Cleanup.
            ComposerInputView __this = global::Java.Lang.Object.GetObject<ComposerInputView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Cleanup();
        }
#pragma warning restore 0169

        static IntPtr id_cleanup;
        [Register("cleanup", "()V", "GetCleanupHandler")]
        public virtual unsafe void Cleanup()
        {
            // Same caching and virtual-or-nonvirtual rule as TrimmedText, with a void call and no
            // result to convert.
            if (id_cleanup == IntPtr.Zero)
                id_cleanup = JNIEnv.GetMethodID(class_ref, "cleanup", "()V");
            try
            {

                if (GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_cleanup);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "cleanup", "()V"));
            }
            finally
            {
            }
        }

        static Delegate cb_clear;
#pragma warning disable 0169
        /// <summary>
        /// Connector for clear. The cached delegate is shared by every instance, because it
        /// receives the receiver as native__this.
        /// </summary>
        static Delegate GetClearHandler()
        {
            if (cb_clear == null)
                cb_clear = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_Clear);
            return cb_clear;
        }

        static void n_Clear(IntPtr jnienv, IntPtr native__this)
        {
            ComposerInputView __this = global::Java.Lang.Object.GetObject<ComposerInputView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The virtual call lets a managed subclass's Clear run when Java calls clear on its
            // peer.
            __this.Clear();
        }
#pragma warning restore 0169

        static IntPtr id_clear;
        [Register("clear", "()V", "GetClearHandler")]
        public virtual unsafe void Clear()
        {
            // Same dispatch pattern as Cleanup, using a separate cached method ID for clear.
            if (id_clear == IntPtr.Zero)
                id_clear = JNIEnv.GetMethodID(class_ref, "clear", "()V");
            try
            {

                if (GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_clear);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "clear", "()V"));
            }
            finally
            {
            }
        }

        static Delegate cb_hideKeyboard;
#pragma warning disable 0169
        /// <summary>
        /// Connector for hideKeyboard, built the first time it is needed.
        /// </summary>
        static Delegate GetHideKeyboardHandler()
        {
            if (cb_hideKeyboard == null)
                cb_hideKeyboard = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_HideKeyboard);
            return cb_hideKeyboard;
        }

        static void n_HideKeyboard(IntPtr jnienv, IntPtr native__this)
        {
            ComposerInputView __this = global::Java.Lang.Object.GetObject<ComposerInputView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Forwards the Java hideKeyboard call to the managed virtual method.
            __this.HideKeyboard();
        }
#pragma warning restore 0169

        static IntPtr id_hideKeyboard;
        [Register("hideKeyboard", "()V", "GetHideKeyboardHandler")]
        public virtual unsafe void HideKeyboard()
        {
            // Resolves the hideKeyboard ID once, then dispatches virtually or nonvirtually by the
            // exact-type test.
            if (id_hideKeyboard == IntPtr.Zero)
                id_hideKeyboard = JNIEnv.GetMethodID(class_ref, "hideKeyboard", "()V");
            try
            {

                if (GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_hideKeyboard);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "hideKeyboard", "()V"));
            }
            finally
            {
            }
        }

        static Delegate cb_onClick_Landroid_view_View_;
#pragma warning disable 0169
        /// <summary>
        /// Connector for the View.IOnClickListener method that this view implements.
        /// </summary>
        static Delegate GetOnClick_Landroid_view_View_Handler()
        {
            if (cb_onClick_Landroid_view_View_ == null)
                cb_onClick_Landroid_view_View_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_OnClick_Landroid_view_View_);
            return cb_onClick_Landroid_view_View_;
        }

        static void n_OnClick_Landroid_view_View_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            ComposerInputView __this = global::Java.Lang.Object.GetObject<ComposerInputView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Wraps the clicked view without taking over its reference, which stays owned by the
            // Java caller.
            global::Android.Views.View p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnClick(p0);
        }
#pragma warning restore 0169

        static IntPtr id_onClick_Landroid_view_View_;
        [Register("onClick", "(Landroid/view/View;)V", "GetOnClick_Landroid_view_View_Handler")]
        public virtual unsafe void OnClick(global::Android.Views.View p0)
        {
            // The view is passed as an argument, so the call goes through Call, which applies the
            // same dispatch rule and the cached ID.
            Call(ref id_onClick_Landroid_view_View_, "onClick", "(Landroid/view/View;)V", p0);
        }

        static Delegate cb_prePopulateComposer_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetPrePopulateComposer_Ljava_lang_String_Handler()
        {
            if (cb_prePopulateComposer_Ljava_lang_String_ == null)
                cb_prePopulateComposer_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_PrePopulateComposer_Ljava_lang_String_);
            return cb_prePopulateComposer_Ljava_lang_String_;
        }

        /// <summary>
        /// Java calls this when a managed subclass overrides PrePopulateComposer.
        /// </summary>
        static void n_PrePopulateComposer_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            ComposerInputView __this = global::Java.Lang.Object.GetObject<ComposerInputView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Copies the Java string into a managed string. The JNI reference is left for the
            // caller to release.
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.PrePopulateComposer(p0);
        }
#pragma warning restore 0169

        static IntPtr id_prePopulateComposer_Ljava_lang_String_;
        [Register("prePopulateComposer", "(Ljava/lang/String;)V", "GetPrePopulateComposer_Ljava_lang_String_Handler")]
        public virtual unsafe void PrePopulateComposer(string p0)
        {
            // The string argument is handed to Call. The method ID is cached in the field passed
            // by ref.
            Call(ref id_prePopulateComposer_Ljava_lang_String_, "prePopulateComposer", "(Ljava/lang/String;)V", p0);
        }

        static Delegate cb_requestInputFocus;
#pragma warning disable 0169
        /// <summary>
        /// Connector for requestInputFocus.
        /// </summary>
        static Delegate GetRequestInputFocusHandler()
        {
            if (cb_requestInputFocus == null)
                cb_requestInputFocus = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_RequestInputFocus);
            return cb_requestInputFocus;
        }

        static void n_RequestInputFocus(IntPtr jnienv, IntPtr native__this)
        {
            ComposerInputView __this = global::Java.Lang.Object.GetObject<ComposerInputView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Calls the managed, possibly overridden RequestInputFocus for the Java receiver.
            __this.RequestInputFocus();
        }
#pragma warning restore 0169

        static IntPtr id_requestInputFocus;
        [Register("requestInputFocus", "()V", "GetRequestInputFocusHandler")]
        public virtual unsafe void RequestInputFocus()
        {
            // Void, no-argument dispatch, same as Clear and HideKeyboard.
            if (id_requestInputFocus == IntPtr.Zero)
                id_requestInputFocus = JNIEnv.GetMethodID(class_ref, "requestInputFocus", "()V");
            try
            {

                if (GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_requestInputFocus);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "requestInputFocus", "()V"));
            }
            finally
            {
            }
        }

        static Delegate cb_setConversationId_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Connector for setConversationId, named in the Register attribute below.
        /// </summary>
        static Delegate GetSetConversationId_Ljava_lang_String_Handler()
        {
            if (cb_setConversationId_Ljava_lang_String_ == null)
                cb_setConversationId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetConversationId_Ljava_lang_String_);
            return cb_setConversationId_Ljava_lang_String_;
        }

        static void n_SetConversationId_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            ComposerInputView __this = global::Java.Lang.Object.GetObject<ComposerInputView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The string is copied without taking ownership, so the Java argument reference stays
            // valid for its caller.
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SetConversationId(p0);
        }
#pragma warning restore 0169

        static IntPtr id_setConversationId_Ljava_lang_String_;
        [Register("setConversationId", "(Ljava/lang/String;)V", "GetSetConversationId_Ljava_lang_String_Handler")]
        public virtual unsafe void SetConversationId(string p0)
        {
            // Passes the string through Call, which applies the exact-type dispatch rule.
            Call(ref id_setConversationId_Ljava_lang_String_, "setConversationId", "(Ljava/lang/String;)V", p0);
        }

        static Delegate cb_setHint_I;
#pragma warning disable 0169
        /// <summary>
        /// The delegate type takes an int as its third parameter, matching the (I)V signature.
        /// </summary>
        static Delegate GetSetHint_IHandler()
        {
            if (cb_setHint_I == null)
                cb_setHint_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int>)n_SetHint_I);
            return cb_setHint_I;
        }

        /// <summary>
        /// The primitive int arrives by value, so no reference conversion is needed.
        /// </summary>
        static void n_SetHint_I(IntPtr jnienv, IntPtr native__this, int p0)
        {
            ComposerInputView __this = global::Java.Lang.Object.GetObject<ComposerInputView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetHint(p0);
        }
#pragma warning restore 0169

        static IntPtr id_setHint_I;
        [Register("setHint", "(I)V", "GetSetHint_IHandler")]
        public virtual unsafe void SetHint(int p0)
        {
            // The int goes through Call unchanged. The signature string selects the Java overload
            // that takes an int.
            Call(ref id_setHint_I, "setHint", "(I)V", p0);
        }

        static Delegate cb_setListener_Lio_intercom_android_sdk_conversation_ComposerInputView_Listener_;
#pragma warning disable 0169
        /// <summary>
        /// Connector for setListener, whose parameter is the nested Java Listener type.
        /// </summary>
        static Delegate GetSetListener_Lio_intercom_android_sdk_conversation_ComposerInputView_Listener_Handler()
        {
            if (cb_setListener_Lio_intercom_android_sdk_conversation_ComposerInputView_Listener_ == null)
                cb_setListener_Lio_intercom_android_sdk_conversation_ComposerInputView_Listener_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetListener_Lio_intercom_android_sdk_conversation_ComposerInputView_Listener_);
            return cb_setListener_Lio_intercom_android_sdk_conversation_ComposerInputView_Listener_;
        }

        static void n_SetListener_Lio_intercom_android_sdk_conversation_ComposerInputView_Listener_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            ComposerInputView __this = global::Java.Lang.Object.GetObject<ComposerInputView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // GetObject for IListener can return a managed implementor or, for a pure Java
            // listener, an IListenerInvoker wrapper.
            global::IO.Intercom.Android.Sdk.Conversation.ComposerInputView.IListener p0 = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Conversation.ComposerInputView.IListener>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SetListener(p0);
        }
#pragma warning restore 0169

        static IntPtr id_setListener_Lio_intercom_android_sdk_conversation_ComposerInputView_Listener_;
        [Register("setListener", "(Lio/intercom/android/sdk/conversation/ComposerInputView$Listener;)V", "GetSetListener_Lio_intercom_android_sdk_conversation_ComposerInputView_Listener_Handler")]
        public virtual unsafe void SetListener(global::IO.Intercom.Android.Sdk.Conversation.ComposerInputView.IListener p0)
        {
            // Also reached from both event accessors, which hand in the shared implementor on the
            // first add and null on the last remove.
            Call(ref id_setListener_Lio_intercom_android_sdk_conversation_ComposerInputView_Listener_, "setListener", "(Lio/intercom/android/sdk/conversation/ComposerInputView$Listener;)V", p0);
        }

        static Delegate cb_updateMaxLines;
#pragma warning disable 0169
        /// <summary>
        /// Connector for updateMaxLines.
        /// </summary>
        static Delegate GetUpdateMaxLinesHandler()
        {
            if (cb_updateMaxLines == null)
                cb_updateMaxLines = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_UpdateMaxLines);
            return cb_updateMaxLines;
        }

        static void n_UpdateMaxLines(IntPtr jnienv, IntPtr native__this)
        {
            ComposerInputView __this = global::Java.Lang.Object.GetObject<ComposerInputView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Forwards to the managed virtual UpdateMaxLines.
            __this.UpdateMaxLines();
        }
#pragma warning restore 0169

        static IntPtr id_updateMaxLines;
        [Register("updateMaxLines", "()V", "GetUpdateMaxLinesHandler")]
        public virtual unsafe void UpdateMaxLines()
        {
            // Same void dispatch pattern, with its own cached ID.
            if (id_updateMaxLines == IntPtr.Zero)
                id_updateMaxLines = JNIEnv.GetMethodID(class_ref, "updateMaxLines", "()V");
            try
            {

                if (GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_updateMaxLines);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "updateMaxLines", "()V"));
            }
            finally
            {
            }
        }

        //
        // as there is no way to declare a nexted interface, add nested interfaces separately here.
        //

        WeakReference weak_implementor_SetListener;

        /// <summary>
        /// The factory handed to EventHelper. Its result is tracked only through
        /// weak_implementor_SetListener, which both events read and update.
        /// </summary>
        private IListenerImplementor __CreateIListenerImplementor()
        {
            // Passes this view as the sender, so event handlers receive the ComposerInputView
            // rather than the implementor.
            return new IListenerImplementor(this);
        }

        /// <summary>
        /// Both events share one implementor: the first handler makes it and sets it as the
        /// listener, and removing the last handler of either event unsets it.
        /// </summary>
        public event EventHandler SendButtonPressed
        {
            add
            {
                // If the weak reference still holds an implementor, the handler is only added to
                // it. Adding UploadButtonPressed after SendButtonPressed therefore does not
                // replace the Java listener.
                global::Java.Interop.EventHelper.AddEventHandler<IListener, IListenerImplementor>(
                        ref weak_implementor_SetListener,
                        __CreateIListenerImplementor,
                        SetListener,
                        __h => __h.OnSendButtonPressedHandler += value);
            }
            remove
            {
                // The listener is cleared only once __IsEmpty reports both handler fields null.
                global::Java.Interop.EventHelper.RemoveEventHandler<IListener, IListenerImplementor>(
                        ref weak_implementor_SetListener,
                        IListenerImplementor.__IsEmpty,
                        __v => SetListener(null),
                        __h => __h.OnSendButtonPressedHandler -= value);
            }
        }

        public event EventHandler UploadButtonPressed
        {
            add
            {
                // Uses the same field and factory as SendButtonPressed, so both events go through
                // one Java listener object.
                global::Java.Interop.EventHelper.AddEventHandler<IListener, IListenerImplementor>(
                        ref weak_implementor_SetListener,
                        __CreateIListenerImplementor,
                        SetListener,
                        __h => __h.OnUploadButtonPressedHandler += value);
            }
            remove
            {
                // Removing the upload handler while send handlers remain leaves the implementor
                // installed, because __IsEmpty checks both fields.
                global::Java.Interop.EventHelper.RemoveEventHandler<IListener, IListenerImplementor>(
                        ref weak_implementor_SetListener,
                        IListenerImplementor.__IsEmpty,
                        __v => SetListener(null),
                        __h => __h.OnUploadButtonPressedHandler -= value);
            }
        }

        /// <summary>
        /// Wraps a Java object that implements the Listener interface but has no managed class, so
        /// C# can call its methods.
        /// </summary>
        [Register("io/intercom/android/sdk/conversation/ComposerInputView$Listener", DoNotGenerateAcw = true)]
        internal class IListenerInvoker : Object, IListener
        {
            /// <summary>
            /// Global reference to the wrapped object's actual runtime class, owned by this invoker
            /// and released in Dispose.
            /// </summary>
            System.IntPtr class_ref;
            public static IListener GetObject(IntPtr handle, JniHandleOwnership transfer)
            {
                // Goes through the runtime's object lookup, so an existing managed wrapper for the
                // handle can be returned instead of a new invoker.
                return Java.Lang.Object.GetObject<IListener>(handle, transfer);
            }

            static IntPtr Validate(IntPtr handle)
            {
                // Rejects handles whose objects do not implement the Java Listener interface,
                // before the base constructor accepts them.
                if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                    throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                            JNIEnv.GetClassNameFromInstance(handle), "io.intercom.android.sdk.conversation.ComposerInputView.Listener"));
                return handle;
            }

            protected override void Dispose(bool disposing)
            {
                // Releases the class global reference once and sets it to zero, so a second
                // Dispose does not delete it again.
                if (this.class_ref != IntPtr.Zero)
                    JNIEnv.DeleteGlobalRef(this.class_ref);
                this.class_ref = IntPtr.Zero;
                base.Dispose(disposing);
            }

            /// <summary>
            /// Validate runs inside the base-constructor argument, so an invalid handle throws
            /// before any wrapper state exists.
            /// </summary>
            public IListenerInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
            {
                // GetObjectClass returns a local reference, valid only in the current JNI frame.
                IntPtr local_ref = JNIEnv.GetObjectClass(Handle);
                // Promoted to a global reference so the class stays usable for method lookups
                // after this call returns.
                this.class_ref = JNIEnv.NewGlobalRef(local_ref);
                // The local reference is no longer needed once the global one exists.
                JNIEnv.DeleteLocalRef(local_ref);
            }

            protected override IntPtr ThresholdClass
            {
                // Returns the concrete class of the wrapped object rather than the interface.
                get { return this.class_ref; }
            }

            protected override global::System.Type ThresholdType
            {
                get { return typeof(IListenerInvoker); }
            }

            /// <summary>
            /// Used when a managed listener implementation is registered with Java. The connector
            /// string on IListener points here.
            /// </summary>
            static Delegate cb_onSendButtonPressed;
#pragma warning disable 0169
            static Delegate GetOnSendButtonPressedHandler()
            {
                if (cb_onSendButtonPressed == null)
                    cb_onSendButtonPressed = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_OnSendButtonPressed);
                return cb_onSendButtonPressed;
            }

            static void n_OnSendButtonPressed(IntPtr jnienv, IntPtr native__this)
            {
                // Resolves the managed IListener behind the Java receiver and calls it.
                ComposerInputView.IListener __this = global::Java.Lang.Object.GetObject<ComposerInputView.IListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                __this.OnSendButtonPressed();
            }
#pragma warning restore 0169

            /// <summary>
            /// Per-instance rather than static, because it is resolved against this invoker's own
            /// class_ref, which can differ between wrapped objects.
            /// </summary>
            IntPtr id_onSendButtonPressed;
            public void OnSendButtonPressed()
            {
                // Resolved on the first call through this invoker. The call is always virtual, so
                // the Java object's own implementation runs.
                if (id_onSendButtonPressed == IntPtr.Zero)
                    id_onSendButtonPressed = JNIEnv.GetMethodID(class_ref, "onSendButtonPressed", "()V");
                JNIEnv.CallVoidMethod(Handle, id_onSendButtonPressed);
            }

            static Delegate cb_onUploadButtonPressed;
#pragma warning disable 0169
            /// <summary>
            /// Connector for onUploadButtonPressed, referenced from the IListener declaration.
            /// </summary>
            static Delegate GetOnUploadButtonPressedHandler()
            {
                if (cb_onUploadButtonPressed == null)
                    cb_onUploadButtonPressed = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_OnUploadButtonPressed);
                return cb_onUploadButtonPressed;
            }

            static void n_OnUploadButtonPressed(IntPtr jnienv, IntPtr native__this)
            {
                // Same path as n_OnSendButtonPressed, for the upload callback.
                ComposerInputView.IListener __this = global::Java.Lang.Object.GetObject<ComposerInputView.IListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                __this.OnUploadButtonPressed();
            }
#pragma warning restore 0169

            IntPtr id_onUploadButtonPressed;
            /// <summary>
            /// Method ID cached per instance, like id_onSendButtonPressed, then invoked virtually
            /// on the wrapped object.
            /// </summary>
            public void OnUploadButtonPressed()
            {
                if (id_onUploadButtonPressed == IntPtr.Zero)
                    id_onUploadButtonPressed = JNIEnv.GetMethodID(class_ref, "onUploadButtonPressed", "()V");
                JNIEnv.CallVoidMethod(Handle, id_onUploadButtonPressed);
            }

            /// <summary>
            /// Looked up once, when the type is initialized. Validate uses it to check incoming
            /// handles.
            /// </summary>
            static IntPtr java_class_ref = JNIEnv.FindClass("io/intercom/android/sdk/conversation/ComposerInputView$Listener");
        }

        /// <summary>
        /// Managed listener backed by a Java peer class registered under this name. Java calls into
        /// it when either button callback fires.
        /// </summary>
        [global::Android.Runtime.Register("mono/io/intercom/android/sdk/conversation/ComposerInputView_ListenerImplementor")]
        internal sealed class IListenerImplementor : global::Java.Lang.Object, IListener
        {
            /// <summary>
            /// The Java peer is created with the no-argument constructor. The base constructor
            /// takes over the local reference that StartCreateInstance returns.
            /// </summary>
            public IListenerImplementor(object sender) : base(
                    global::Android.Runtime.JNIEnv.StartCreateInstance("mono/io/intercom/android/sdk/conversation/ComposerInputView_ListenerImplementor", "()V"),
                    JniHandleOwnership.TransferLocalRef)
            {
                // Finishes constructing the Java peer now that the managed wrapper is attached to
                // its handle.
                global::Android.Runtime.JNIEnv.FinishCreateInstance(Handle, "()V");
                this.sender = sender;
            }

            /// <summary>
            /// Whatever object was given at construction; it is passed as the sender argument of
            /// every raised event.
            /// </summary>
            private object sender;

            /// <summary>
            /// Public multicast field that the event accessors add to and subtract from through
            /// EventHelper.
            /// </summary>
            public global::System.EventHandler OnSendButtonPressedHandler;
            public void OnSendButtonPressed()
            {
                // Copied into a local before the null check, so a handler removed between the
                // check and the call cannot leave the call on null.
                var __h = OnSendButtonPressedHandler;
                if (__h != null)
                    __h(this.sender, new global::System.EventArgs());
            }

            /// <summary>
            /// Second handler field. It is checked alongside the send field to decide when the
            /// shared listener can be cleared.
            /// </summary>
            public global::System.EventHandler OnUploadButtonPressedHandler;
            public void OnUploadButtonPressed()
            {
                // Same local-copy pattern as OnSendButtonPressed. A new EventArgs is made for each
                // press.
                var __h = OnUploadButtonPressedHandler;
                if (__h != null)
                    __h(this.sender, new global::System.EventArgs());
            }

            internal static bool __IsEmpty(IListenerImplementor value)
            {
                // True only when neither event has handlers. Example: one send handler and one
                // upload handler exist, and the send handler is removed; the upload field is
                // non-null, so this returns false and the listener stays set.
                return value.OnSendButtonPressedHandler == null && value.OnUploadButtonPressedHandler == null;
            }
        }

        /// <summary>
        /// The third Register argument names IListenerInvoker, so Java objects that implement
        /// Listener but have no managed class are wrapped by it.
        /// </summary>
        [Register("io/intercom/android/sdk/conversation/ComposerInputView$Listener", "", "IO.Intercom.Android.Sdk.Conversation.ComposerInputView/IListenerInvoker")]
        public interface IListener : IJavaObject, IDisposable
        {
            /// <summary>
            /// The connector names the invoker's handler getter and its assembly. The runtime uses
            /// it when a managed type implements this interface.
            /// </summary>
            [Register("onSendButtonPressed", "()V", "GetOnSendButtonPressedHandler:IO.Intercom.Android.Sdk.Conversation.ComposerInputView/IListenerInvoker, IntercomBinding_Droid")]
            void OnSendButtonPressed();

            /// <summary>
            /// Same connector scheme as onSendButtonPressed, pointing to
            /// GetOnUploadButtonPressedHandler.
            /// </summary>
            [Register("onUploadButtonPressed", "()V", "GetOnUploadButtonPressedHandler:IO.Intercom.Android.Sdk.Conversation.ComposerInputView/IListenerInvoker, IntercomBinding_Droid")]
            void OnUploadButtonPressed();
        }
    }
}
