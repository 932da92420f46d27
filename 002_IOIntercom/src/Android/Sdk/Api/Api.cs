/*
 * Exposes a Java API class and its nested provider interface to managed code over JNI. Each Java
 * method has three parts: a cached static delegate with a lazy handler getter, a native callback
 * that Java invokes when a managed subclass overrides the method, and a public virtual method that
 * calls into Java. Outgoing calls reuse cached method IDs and choose virtual or nonvirtual
 * dispatch by comparing the runtime type with ThresholdType. Methods with parameters go through
 * Call, while parameterless ones make the JNI call inline. Incoming callbacks rebuild managed
 * arguments from JNI handles and then call the same public virtual method, so managed overrides
 * receive them. IProviderInvoker wraps any Java object that implements the provider interface and
 * fetches its Api.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace IO.Intercom.Android.Sdk.Api
{
	/// <java-name>io/intercom/android/sdk/api/Api</java-name>
	[global::Android.Runtime.Register("io/intercom/android/sdk/api/Api", DoNotGenerateAcw=true)]
	public partial class Api : global::Java.Lang.Object
	{
		/// <summary>
		/// Holds the Java class reference for Api and is shared by every instance. class_ref passes
		/// it by reference, so FindClass fills it on the first lookup and returns the stored value
		/// afterward.
		/// </summary>
		static IntPtr java_class_handle;

		/// <summary>
		/// Wraps a Java object that already exists. The transfer argument tells the base class
		/// whether this wrapper takes over the given reference or only borrows it.
		/// </summary>
		protected Api (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The lookup happens on first access, not when the type loads. The parameterless methods
		/// use this class for GetMethodID, and ThresholdClass returns it.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("io/intercom/android/sdk/api/Api", ref java_class_handle);
			}
		}

		/// <summary>
		/// Works with ThresholdType to decide dispatch. When the runtime type equals ThresholdType
		/// the call is virtual; otherwise it is a nonvirtual call on this class, so Java's own Api
		/// body runs. Without that, a managed subclass whose Java peer overrides the method would
		/// be routed straight back into the managed override and recurse.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Every outgoing call compares this with GetType(). An instance of any managed subclass of
		/// Api yields a different type and so takes the nonvirtual branch.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (Api); }
		}

		// The members with arguments call Java through JniArgs, with the same dispatch rule.
		void Call (ref IntPtr id, string name, string sig, params object[] args)
		{
			// The second argument is true only for an exact Api instance, the same test the
			// parameterless methods make inline. The id is passed by reference, so the static
			// field belongs to the calling method and can be filled in place.
			JniArgs.Call (this, GetType () == ThresholdType, ThresholdClass, ref id, name, sig, args);
		}

		/// <summary>
		/// Delegate for the attachmentReply callback. It stays null until its handler getter first
		/// runs and is reused afterward.
		/// </summary>
		static Delegate cb_attachmentReply_Ljava_lang_String_IILjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetAttachmentReply_Ljava_lang_String_IILjava_lang_String_Handler ()
		{
			// The null check makes creation lazy, so the wrapper is built only when it is first
			// requested. A type that never overrides this method never builds it.
			if (cb_attachmentReply_Ljava_lang_String_IILjava_lang_String_ == null)
				cb_attachmentReply_Ljava_lang_String_IILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, IntPtr>) n_AttachmentReply_Ljava_lang_String_IILjava_lang_String_);
			return cb_attachmentReply_Ljava_lang_String_IILjava_lang_String_;
		}

		/// <summary>
		/// Entry point from Java. The parameters after the environment and the Java this match the
		/// JNI signature: String, int, int, String. Both string handles become managed strings, and
		/// the call goes to the virtual AttachmentReply so a managed override receives it.
		/// </summary>
		static void n_AttachmentReply_Ljava_lang_String_IILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, IntPtr native_p3)
		{
			// DoNotTransfer is used because these references belong to the Java caller's frame, so
			// the managed wrappers must not release them.
			Api __this = global::Java.Lang.Object.GetObject<Api> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.AttachmentReply (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		/// <summary>
		/// Java method ID for attachmentReply. It is zero until the first outgoing call resolves
		/// it. Method IDs stay valid while the class is loaded, so one lookup serves every later
		/// call.
		/// </summary>
		static IntPtr id_attachmentReply_Ljava_lang_String_IILjava_lang_String_;
		/// <summary>
		/// The JNI signature reads String, int, int, String, returning void (V). It must match the
		/// Java declaration exactly or the lookup fails. The third value names the handler getter
		/// above.
		/// </summary>
		[global::Android.Runtime.Register ("attachmentReply", "(Ljava/lang/String;IILjava/lang/String;)V", "GetAttachmentReply_Ljava_lang_String_IILjava_lang_String_Handler")]
		public virtual unsafe void AttachmentReply (string p0, int p1, int p2, string p3)
		{
			// Arguments are passed in signature order: p0, p1, p2, p3.
			Call (ref id_attachmentReply_Ljava_lang_String_IILjava_lang_String_, "attachmentReply", "(Ljava/lang/String;IILjava/lang/String;)V", p0, p1, p2, p3);
		}

		/// <summary>
		/// Delegate cache for getConversation, which takes one String.
		/// </summary>
		static Delegate cb_getConversation_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// The delegate type Action&lt;IntPtr, IntPtr, IntPtr&gt; covers the environment, the Java
		/// this and the single string handle.
		/// </summary>
		static Delegate GetGetConversation_Ljava_lang_String_Handler ()
		{
			if (cb_getConversation_Ljava_lang_String_ == null)
				cb_getConversation_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetConversation_Ljava_lang_String_);
			return cb_getConversation_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the one string handle and forwards to the virtual GetConversation.
		/// </summary>
		static void n_GetConversation_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Api __this = global::Java.Lang.Object.GetObject<Api> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.GetConversation (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Stays zero until Call first resolves getConversation.
		/// </summary>
		static IntPtr id_getConversation_Ljava_lang_String_;
		/// <summary>
		/// (Ljava/lang/String;)V means one String argument and a void result.
		/// </summary>
		[global::Android.Runtime.Register ("getConversation", "(Ljava/lang/String;)V", "GetGetConversation_Ljava_lang_String_Handler")]
		public virtual unsafe void GetConversation (string p0)
		{
			Call (ref id_getConversation_Ljava_lang_String_, "getConversation", "(Ljava/lang/String;)V", p0);
		}

		/// <summary>
		/// Delegate cache for getInbox, which has no arguments.
		/// </summary>
		static Delegate cb_getInbox;
#pragma warning disable 0169
		/// <summary>
		/// The delegate takes only the environment and the Java this, because getInbox has no
		/// parameters.
		/// </summary>
		static Delegate GetGetInboxHandler ()
		{
			if (cb_getInbox == null)
				cb_getInbox = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_GetInbox);
			return cb_getInbox;
		}

		/// <summary>
		/// With no arguments to convert, this only looks up the managed peer and forwards.
		/// </summary>
		static void n_GetInbox (IntPtr jnienv, IntPtr native__this)
		{
			Api __this = global::Java.Lang.Object.GetObject<Api> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.GetInbox ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Unlike the IDs that Call fills, this one is filled inline in GetInbox.
		/// </summary>
		static IntPtr id_getInbox;
		/// <java-name>getInbox</java-name>
		[global::Android.Runtime.Register ("getInbox", "()V", "GetGetInboxHandler")]
		public virtual unsafe void GetInbox ()
		{
			// Looked up once against class_ref, Api's own Java class. The zero test is the only
			// guard.
			if (id_getInbox == IntPtr.Zero)
				id_getInbox = JNIEnv.GetMethodID (class_ref, "getInbox", "()V");
			try {
					// For an exact Api instance, the cached ID is used in a virtual call. For a
					// subclass, the ID is fetched again from ThresholdClass on every call instead
					// of being cached, then called nonvirtually so Java's getInbox body runs
					// rather than the override.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_getInbox);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getInbox", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for getInboxBefore, whose only argument is a Java long.
		/// </summary>
		static Delegate cb_getInboxBefore_J;
#pragma warning disable 0169
		/// <summary>
		/// The delegate's third parameter is a managed long, which matches JNI J (64-bit), so no
		/// conversion is needed.
		/// </summary>
		static Delegate GetGetInboxBefore_JHandler ()
		{
			if (cb_getInboxBefore_J == null)
				cb_getInboxBefore_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_GetInboxBefore_J);
			return cb_getInboxBefore_J;
		}

		/// <summary>
		/// Primitive arguments arrive by value, so only the peer lookup is needed before
		/// forwarding.
		/// </summary>
		static void n_GetInboxBefore_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			Api __this = global::Java.Lang.Object.GetObject<Api> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.GetInboxBefore (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for getInboxBefore, zero until first use.
		/// </summary>
		static IntPtr id_getInboxBefore_J;
		/// <summary>
		/// J is the JNI code for long, so (J)V reads as one long argument and a void result.
		/// </summary>
		[global::Android.Runtime.Register ("getInboxBefore", "(J)V", "GetGetInboxBefore_JHandler")]
		public virtual unsafe void GetInboxBefore (long p0)
		{
			// The long p0 goes to Java unchanged.
			Call (ref id_getInboxBefore_J, "getInboxBefore", "(J)V", p0);
		}

		/// <summary>
		/// Delegate cache for getLink, which takes one String.
		/// </summary>
		static Delegate cb_getLink_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Built on first request and then returned from the field.
		/// </summary>
		static Delegate GetGetLink_Ljava_lang_String_Handler ()
		{
			if (cb_getLink_Ljava_lang_String_ == null)
				cb_getLink_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetLink_Ljava_lang_String_);
			return cb_getLink_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the string handle and forwards to the virtual GetLink.
		/// </summary>
		static void n_GetLink_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Api __this = global::Java.Lang.Object.GetObject<Api> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.GetLink (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for getLink.
		/// </summary>
		static IntPtr id_getLink_Ljava_lang_String_;
		/// <summary>
		/// One String in, void out.
		/// </summary>
		[global::Android.Runtime.Register ("getLink", "(Ljava/lang/String;)V", "GetGetLink_Ljava_lang_String_Handler")]
		public virtual unsafe void GetLink (string p0)
		{
			// Passes the single string to Call.
			Call (ref id_getLink_Ljava_lang_String_, "getLink", "(Ljava/lang/String;)V", p0);
		}

		/// <summary>
		/// Delegate cache for the parameterless getUnreadConversations.
		/// </summary>
		static Delegate cb_getUnreadConversations;
#pragma warning disable 0169
		/// <summary>
		/// Built lazily, like the other handler getters.
		/// </summary>
		static Delegate GetGetUnreadConversationsHandler ()
		{
			if (cb_getUnreadConversations == null)
				cb_getUnreadConversations = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_GetUnreadConversations);
			return cb_getUnreadConversations;
		}

		/// <summary>
		/// Nothing to convert; it forwards to the managed peer.
		/// </summary>
		static void n_GetUnreadConversations (IntPtr jnienv, IntPtr native__this)
		{
			Api __this = global::Java.Lang.Object.GetObject<Api> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.GetUnreadConversations ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Filled inline below rather than through Call.
		/// </summary>
		static IntPtr id_getUnreadConversations;
		/// <java-name>getUnreadConversations</java-name>
		[global::Android.Runtime.Register ("getUnreadConversations", "()V", "GetGetUnreadConversationsHandler")]
		public virtual unsafe void GetUnreadConversations ()
		{
			// One lookup against Api's class, repeated only while the field is still zero.
			if (id_getUnreadConversations == IntPtr.Zero)
				id_getUnreadConversations = JNIEnv.GetMethodID (class_ref, "getUnreadConversations", "()V");
			try {
					// Same rule as GetInbox: an exact Api instance gets a virtual call with the
					// cached ID; a subclass gets a fresh lookup on ThresholdClass and a nonvirtual
					// call.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_getUnreadConversations);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUnreadConversations", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for getVideo, which takes a String and an okhttp3 callback object.
		/// </summary>
		static Delegate cb_getVideo_Ljava_lang_String_Lio_intercom_okhttp3_Callback_;
#pragma warning disable 0169
		/// <summary>
		/// Four handle-sized parameters: the environment, the Java this, the string and the
		/// callback.
		/// </summary>
		static Delegate GetGetVideo_Ljava_lang_String_Lio_intercom_okhttp3_Callback_Handler ()
		{
			if (cb_getVideo_Ljava_lang_String_Lio_intercom_okhttp3_Callback_ == null)
				cb_getVideo_Ljava_lang_String_Lio_intercom_okhttp3_Callback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetVideo_Ljava_lang_String_Lio_intercom_okhttp3_Callback_);
			return cb_getVideo_Ljava_lang_String_Lio_intercom_okhttp3_Callback_;
		}

		/// <summary>
		/// Besides converting the string, this wraps the callback handle through
		/// GetObject&lt;ICallback&gt; to get a managed object for the Java callback. DoNotTransfer
		/// leaves that reference with the caller.
		/// </summary>
		static void n_GetVideo_Ljava_lang_String_Lio_intercom_okhttp3_Callback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			Api __this = global::Java.Lang.Object.GetObject<Api> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::IO.Intercom.Okhttp3.ICallback p1 = global::Java.Lang.Object.GetObject<global::IO.Intercom.Okhttp3.ICallback> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.GetVideo (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for getVideo.
		/// </summary>
		static IntPtr id_getVideo_Ljava_lang_String_Lio_intercom_okhttp3_Callback_;
		/// <summary>
		/// The fully qualified class in Lio/intercom/okhttp3/Callback; must name the same type the
		/// Java method declares.
		/// </summary>
		[global::Android.Runtime.Register ("getVideo", "(Ljava/lang/String;Lio/intercom/okhttp3/Callback;)V", "GetGetVideo_Ljava_lang_String_Lio_intercom_okhttp3_Callback_Handler")]
		public virtual unsafe void GetVideo (string p0, global::IO.Intercom.Okhttp3.ICallback p1)
		{
			// The callback is passed through as p1 after the string.
			Call (ref id_getVideo_Ljava_lang_String_Lio_intercom_okhttp3_Callback_, "getVideo", "(Ljava/lang/String;Lio/intercom/okhttp3/Callback;)V", p0, p1);
		}

		/// <summary>
		/// Delegate cache for hitTrackingUrl, which takes one String.
		/// </summary>
		static Delegate cb_hitTrackingUrl_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Lazy handler getter for hitTrackingUrl.
		/// </summary>
		static Delegate GetHitTrackingUrl_Ljava_lang_String_Handler ()
		{
			if (cb_hitTrackingUrl_Ljava_lang_String_ == null)
				cb_hitTrackingUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_HitTrackingUrl_Ljava_lang_String_);
			return cb_hitTrackingUrl_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the string and forwards to the virtual HitTrackingUrl.
		/// </summary>
		static void n_HitTrackingUrl_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Api __this = global::Java.Lang.Object.GetObject<Api> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.HitTrackingUrl (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for hitTrackingUrl.
		/// </summary>
		static IntPtr id_hitTrackingUrl_Ljava_lang_String_;
		/// <summary>
		/// One String, void result.
		/// </summary>
		[global::Android.Runtime.Register ("hitTrackingUrl", "(Ljava/lang/String;)V", "GetHitTrackingUrl_Ljava_lang_String_Handler")]
		public virtual unsafe void HitTrackingUrl (string p0)
		{
			// Forwards its one string through Call.
			Call (ref id_hitTrackingUrl_Ljava_lang_String_, "hitTrackingUrl", "(Ljava/lang/String;)V", p0);
		}

		/// <summary>
		/// Delegate cache for logEvent, which takes a String and a Java Map.
		/// </summary>
		static Delegate cb_logEvent_Ljava_lang_String_Ljava_util_Map_;
#pragma warning disable 0169
		/// <summary>
		/// The delegate receives both arguments as raw handles.
		/// </summary>
		static Delegate GetLogEvent_Ljava_lang_String_Ljava_util_Map_Handler ()
		{
			if (cb_logEvent_Ljava_lang_String_Ljava_util_Map_ == null)
				cb_logEvent_Ljava_lang_String_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_LogEvent_Ljava_lang_String_Ljava_util_Map_);
			return cb_logEvent_Ljava_lang_String_Ljava_util_Map_;
		}

		/// <summary>
		/// Converts both handles before forwarding to the virtual LogEvent.
		/// </summary>
		static void n_LogEvent_Ljava_lang_String_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			Api __this = global::Java.Lang.Object.GetObject<Api> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// JavaDictionary.FromJniHandle presents the Java Map as an IDictionary<string,
			// object>. Values are typed only as object, so an override must cast them.
			global::System.Collections.Generic.IDictionary<string, object> p1 = global::Android.Runtime.JavaDictionary<string, object>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.LogEvent (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for logEvent.
		/// </summary>
		static IntPtr id_logEvent_Ljava_lang_String_Ljava_util_Map_;
		/// <summary>
		/// Ljava/util/Map; carries no type arguments, so the Java side sees a raw Map.
		/// </summary>
		[global::Android.Runtime.Register ("logEvent", "(Ljava/lang/String;Ljava/util/Map;)V", "GetLogEvent_Ljava_lang_String_Ljava_util_Map_Handler")]
		public virtual unsafe void LogEvent (string p0, global::System.Collections.Generic.IDictionary<string, object> p1)
		{
			// The name string comes first, then the dictionary, in signature order.
			Call (ref id_logEvent_Ljava_lang_String_Ljava_util_Map_, "logEvent", "(Ljava/lang/String;Ljava/util/Map;)V", p0, p1);
		}

		/// <summary>
		/// Delegate cache for markConversationAsDismissed, which takes one String.
		/// </summary>
		static Delegate cb_markConversationAsDismissed_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Lazy handler getter for markConversationAsDismissed.
		/// </summary>
		static Delegate GetMarkConversationAsDismissed_Ljava_lang_String_Handler ()
		{
			if (cb_markConversationAsDismissed_Ljava_lang_String_ == null)
				cb_markConversationAsDismissed_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_MarkConversationAsDismissed_Ljava_lang_String_);
			return cb_markConversationAsDismissed_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the string and forwards to the virtual MarkConversationAsDismissed.
		/// </summary>
		static void n_MarkConversationAsDismissed_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Api __this = global::Java.Lang.Object.GetObject<Api> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.MarkConversationAsDismissed (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for markConversationAsDismissed.
		/// </summary>
		static IntPtr id_markConversationAsDismissed_Ljava_lang_String_;
		/// <summary>
		/// One String argument, void result.
		/// </summary>
		[global::Android.Runtime.Register ("markConversationAsDismissed", "(Ljava/lang/String;)V", "GetMarkConversationAsDismissed_Ljava_lang_String_Handler")]
		public virtual unsafe void MarkConversationAsDismissed (string p0)
		{
			// Single-argument call through Call.
			Call (ref id_markConversationAsDismissed_Ljava_lang_String_, "markConversationAsDismissed", "(Ljava/lang/String;)V", p0);
		}

		/// <summary>
		/// Delegate cache for markConversationAsRead, which takes one String.
		/// </summary>
		static Delegate cb_markConversationAsRead_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Lazy handler getter for markConversationAsRead.
		/// </summary>
		static Delegate GetMarkConversationAsRead_Ljava_lang_String_Handler ()
		{
			if (cb_markConversationAsRead_Ljava_lang_String_ == null)
				cb_markConversationAsRead_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_MarkConversationAsRead_Ljava_lang_String_);
			return cb_markConversationAsRead_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the string and forwards to the virtual MarkConversationAsRead.
		/// </summary>
		static void n_MarkConversationAsRead_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Api __this = global::Java.Lang.Object.GetObject<Api> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.MarkConversationAsRead (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for markConversationAsRead.
		/// </summary>
		static IntPtr id_markConversationAsRead_Ljava_lang_String_;
		/// <summary>
		/// One String argument, void result.
		/// </summary>
		[global::Android.Runtime.Register ("markConversationAsRead", "(Ljava/lang/String;)V", "GetMarkConversationAsRead_Ljava_lang_String_Handler")]
		public virtual unsafe void MarkConversationAsRead (string p0)
		{
			// Single-argument call through Call.
			Call (ref id_markConversationAsRead_Ljava_lang_String_, "markConversationAsRead", "(Ljava/lang/String;)V", p0);
		}

		/// <summary>
		/// Delegate cache for the parameterless ping.
		/// </summary>
		static Delegate cb_ping;
#pragma warning disable 0169
		/// <summary>
		/// Lazy handler getter for ping.
		/// </summary>
		static Delegate GetPingHandler ()
		{
			if (cb_ping == null)
				cb_ping = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Ping);
			return cb_ping;
		}

		/// <summary>
		/// Only the peer lookup, then the forward.
		/// </summary>
		static void n_Ping (IntPtr jnienv, IntPtr native__this)
		{
			Api __this = global::Java.Lang.Object.GetObject<Api> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Ping ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Filled inline in Ping.
		/// </summary>
		static IntPtr id_ping;
		/// <java-name>ping</java-name>
		[global::Android.Runtime.Register ("ping", "()V", "GetPingHandler")]
		public virtual unsafe void Ping ()
		{
			// Looked up against class_ref only while the field is zero.
			if (id_ping == IntPtr.Zero)
				id_ping = JNIEnv.GetMethodID (class_ref, "ping", "()V");
			try {
					// Virtual call for an exact Api instance; nonvirtual call with a freshly
					// looked-up ID for subclasses, so Java's ping body runs.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_ping);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "ping", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for reactToConversation, which takes a String and an int.
		/// </summary>
		static Delegate cb_reactToConversation_Ljava_lang_String_I;
#pragma warning disable 0169
		/// <summary>
		/// The delegate ends in an int parameter for the Java int.
		/// </summary>
		static Delegate GetReactToConversation_Ljava_lang_String_IHandler ()
		{
			if (cb_reactToConversation_Ljava_lang_String_I == null)
				cb_reactToConversation_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_ReactToConversation_Ljava_lang_String_I);
			return cb_reactToConversation_Ljava_lang_String_I;
		}

		/// <summary>
		/// Only the string needs converting; the int arrives as is.
		/// </summary>
		static void n_ReactToConversation_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			Api __this = global::Java.Lang.Object.GetObject<Api> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ReactToConversation (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for reactToConversation.
		/// </summary>
		static IntPtr id_reactToConversation_Ljava_lang_String_I;
		/// <summary>
		/// A String followed by an int (I), void result.
		/// </summary>
		[global::Android.Runtime.Register ("reactToConversation", "(Ljava/lang/String;I)V", "GetReactToConversation_Ljava_lang_String_IHandler")]
		public virtual unsafe void ReactToConversation (string p0, int p1)
		{
			// String first, then the int.
			Call (ref id_reactToConversation_Ljava_lang_String_I, "reactToConversation", "(Ljava/lang/String;I)V", p0, p1);
		}

		/// <summary>
		/// Delegate cache for reactToLink, which has the same String-and-int shape as
		/// reactToConversation.
		/// </summary>
		static Delegate cb_reactToLink_Ljava_lang_String_I;
#pragma warning disable 0169
		/// <summary>
		/// Lazy handler getter for reactToLink.
		/// </summary>
		static Delegate GetReactToLink_Ljava_lang_String_IHandler ()
		{
			if (cb_reactToLink_Ljava_lang_String_I == null)
				cb_reactToLink_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_ReactToLink_Ljava_lang_String_I);
			return cb_reactToLink_Ljava_lang_String_I;
		}

		/// <summary>
		/// Converts the string, passes the int through and forwards.
		/// </summary>
		static void n_ReactToLink_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			Api __this = global::Java.Lang.Object.GetObject<Api> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ReactToLink (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for reactToLink.
		/// </summary>
		static IntPtr id_reactToLink_Ljava_lang_String_I;
		/// <summary>
		/// (Ljava/lang/String;I)V means a String, then an int, then a void result.
		/// </summary>
		[global::Android.Runtime.Register ("reactToLink", "(Ljava/lang/String;I)V", "GetReactToLink_Ljava_lang_String_IHandler")]
		public virtual unsafe void ReactToLink (string p0, int p1)
		{
			// String first, then the int.
			Call (ref id_reactToLink_Ljava_lang_String_I, "reactToLink", "(Ljava/lang/String;I)V", p0, p1);
		}

		/// <summary>
		/// Delegate cache for registerIdentifiedUser, which takes a Registration object.
		/// </summary>
		static Delegate cb_registerIdentifiedUser_Lio_intercom_android_sdk_identity_Registration_;
#pragma warning disable 0169
		/// <summary>
		/// Lazy handler getter for registerIdentifiedUser.
		/// </summary>
		static Delegate GetRegisterIdentifiedUser_Lio_intercom_android_sdk_identity_Registration_Handler ()
		{
			if (cb_registerIdentifiedUser_Lio_intercom_android_sdk_identity_Registration_ == null)
				cb_registerIdentifiedUser_Lio_intercom_android_sdk_identity_Registration_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RegisterIdentifiedUser_Lio_intercom_android_sdk_identity_Registration_);
			return cb_registerIdentifiedUser_Lio_intercom_android_sdk_identity_Registration_;
		}

		/// <summary>
		/// The Registration handle is the only argument.
		/// </summary>
		static void n_RegisterIdentifiedUser_Lio_intercom_android_sdk_identity_Registration_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Api __this = global::Java.Lang.Object.GetObject<Api> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Registration is a Java-backed type, so GetObject returns the managed wrapper for the
			// handle instead of converting a value.
			global::IO.Intercom.Android.Sdk.Identity.Registration p0 = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Identity.Registration> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RegisterIdentifiedUser (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for registerIdentifiedUser.
		/// </summary>
		static IntPtr id_registerIdentifiedUser_Lio_intercom_android_sdk_identity_Registration_;
		/// <summary>
		/// The parameter type is the Java Registration class named in full.
		/// </summary>
		[global::Android.Runtime.Register ("registerIdentifiedUser", "(Lio/intercom/android/sdk/identity/Registration;)V", "GetRegisterIdentifiedUser_Lio_intercom_android_sdk_identity_Registration_Handler")]
		public virtual unsafe void RegisterIdentifiedUser (global::IO.Intercom.Android.Sdk.Identity.Registration p0)
		{
			// Passes the Registration wrapper through Call.
			Call (ref id_registerIdentifiedUser_Lio_intercom_android_sdk_identity_Registration_, "registerIdentifiedUser", "(Lio/intercom/android/sdk/identity/Registration;)V", p0);
		}

		/// <summary>
		/// Delegate cache for the parameterless registerUnidentifiedUser.
		/// </summary>
		static Delegate cb_registerUnidentifiedUser;
#pragma warning disable 0169
		/// <summary>
		/// Lazy handler getter for registerUnidentifiedUser.
		/// </summary>
		static Delegate GetRegisterUnidentifiedUserHandler ()
		{
			if (cb_registerUnidentifiedUser == null)
				cb_registerUnidentifiedUser = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RegisterUnidentifiedUser);
			return cb_registerUnidentifiedUser;
		}

		/// <summary>
		/// Forwards with nothing to convert.
		/// </summary>
		static void n_RegisterUnidentifiedUser (IntPtr jnienv, IntPtr native__this)
		{
			Api __this = global::Java.Lang.Object.GetObject<Api> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RegisterUnidentifiedUser ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Filled inline in RegisterUnidentifiedUser.
		/// </summary>
		static IntPtr id_registerUnidentifiedUser;
		/// <java-name>registerUnidentifiedUser</java-name>
		[global::Android.Runtime.Register ("registerUnidentifiedUser", "()V", "GetRegisterUnidentifiedUserHandler")]
		public virtual unsafe void RegisterUnidentifiedUser ()
		{
			// A single lookup on Api's own class.
			if (id_registerUnidentifiedUser == IntPtr.Zero)
				id_registerUnidentifiedUser = JNIEnv.GetMethodID (class_ref, "registerUnidentifiedUser", "()V");
			try {
					// Chooses virtual or nonvirtual dispatch by exact type, as in GetInbox.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_registerUnidentifiedUser);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "registerUnidentifiedUser", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for removeDeviceToken, which takes one String.
		/// </summary>
		static Delegate cb_removeDeviceToken_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Lazy handler getter for removeDeviceToken.
		/// </summary>
		static Delegate GetRemoveDeviceToken_Ljava_lang_String_Handler ()
		{
			if (cb_removeDeviceToken_Ljava_lang_String_ == null)
				cb_removeDeviceToken_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveDeviceToken_Ljava_lang_String_);
			return cb_removeDeviceToken_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the string and forwards to the virtual RemoveDeviceToken.
		/// </summary>
		static void n_RemoveDeviceToken_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Api __this = global::Java.Lang.Object.GetObject<Api> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveDeviceToken (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for removeDeviceToken.
		/// </summary>
		static IntPtr id_removeDeviceToken_Ljava_lang_String_;
		/// <summary>
		/// One String argument, void result.
		/// </summary>
		[global::Android.Runtime.Register ("removeDeviceToken", "(Ljava/lang/String;)V", "GetRemoveDeviceToken_Ljava_lang_String_Handler")]
		public virtual unsafe void RemoveDeviceToken (string p0)
		{
			// Single-argument call through Call.
			Call (ref id_removeDeviceToken_Ljava_lang_String_, "removeDeviceToken", "(Ljava/lang/String;)V", p0);
		}

		/// <summary>
		/// Delegate cache for sendMetrics, which takes a List of MetricObject and a retrofit2
		/// callback.
		/// </summary>
		static Delegate cb_sendMetrics_Ljava_util_List_Lio_intercom_retrofit2_Callback_;
#pragma warning disable 0169
		/// <summary>
		/// Both arguments reach the delegate as handles.
		/// </summary>
		static Delegate GetSendMetrics_Ljava_util_List_Lio_intercom_retrofit2_Callback_Handler ()
		{
			if (cb_sendMetrics_Ljava_util_List_Lio_intercom_retrofit2_Callback_ == null)
				cb_sendMetrics_Ljava_util_List_Lio_intercom_retrofit2_Callback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SendMetrics_Ljava_util_List_Lio_intercom_retrofit2_Callback_);
			return cb_sendMetrics_Ljava_util_List_Lio_intercom_retrofit2_Callback_;
		}

		/// <summary>
		/// Converts the list and the callback, then forwards to the virtual SendMetrics.
		/// </summary>
		static void n_SendMetrics_Ljava_util_List_Lio_intercom_retrofit2_Callback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			Api __this = global::Java.Lang.Object.GetObject<Api> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JavaList<MetricObject>.FromJniHandle presents the Java List as an IList. The
			// callback on the next line is wrapped through GetObject, the same way GetVideo wraps
			// its okhttp3 callback.
			global::System.Collections.Generic.IList<global::IO.Intercom.Android.Sdk.Metrics.MetricObject> p0 = global::Android.Runtime.JavaList<global::IO.Intercom.Android.Sdk.Metrics.MetricObject>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			global::IO.Intercom.Retrofit2.ICallback p1 = global::Java.Lang.Object.GetObject<global::IO.Intercom.Retrofit2.ICallback> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SendMetrics (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for sendMetrics.
		/// </summary>
		static IntPtr id_sendMetrics_Ljava_util_List_Lio_intercom_retrofit2_Callback_;
		/// <summary>
		/// Like Map in logEvent, Ljava/util/List; carries no element type in the signature.
		/// </summary>
		[global::Android.Runtime.Register ("sendMetrics", "(Ljava/util/List;Lio/intercom/retrofit2/Callback;)V", "GetSendMetrics_Ljava_util_List_Lio_intercom_retrofit2_Callback_Handler")]
		public virtual unsafe void SendMetrics (global::System.Collections.Generic.IList<global::IO.Intercom.Android.Sdk.Metrics.MetricObject> p0, global::IO.Intercom.Retrofit2.ICallback p1)
		{
			// The list comes first, then the callback.
			Call (ref id_sendMetrics_Ljava_util_List_Lio_intercom_retrofit2_Callback_, "sendMetrics", "(Ljava/util/List;Lio/intercom/retrofit2/Callback;)V", p0, p1);
		}

		/// <summary>
		/// Delegate cache for setDeviceToken, which takes one String.
		/// </summary>
		static Delegate cb_setDeviceToken_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Lazy handler getter for setDeviceToken.
		/// </summary>
		static Delegate GetSetDeviceToken_Ljava_lang_String_Handler ()
		{
			if (cb_setDeviceToken_Ljava_lang_String_ == null)
				cb_setDeviceToken_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDeviceToken_Ljava_lang_String_);
			return cb_setDeviceToken_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the string and forwards to the virtual SetDeviceToken.
		/// </summary>
		static void n_SetDeviceToken_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Api __this = global::Java.Lang.Object.GetObject<Api> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetDeviceToken (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for setDeviceToken.
		/// </summary>
		static IntPtr id_setDeviceToken_Ljava_lang_String_;
		/// <summary>
		/// One String argument, void result.
		/// </summary>
		[global::Android.Runtime.Register ("setDeviceToken", "(Ljava/lang/String;)V", "GetSetDeviceToken_Ljava_lang_String_Handler")]
		public virtual unsafe void SetDeviceToken (string p0)
		{
			// Single-argument call through Call.
			Call (ref id_setDeviceToken_Ljava_lang_String_, "setDeviceToken", "(Ljava/lang/String;)V", p0);
		}

		/// <summary>
		/// Delegate cache for startNewAttachmentConversation, which takes two ints and a String.
		/// </summary>
		static Delegate cb_startNewAttachmentConversation_IILjava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// The delegate has int, int and then IntPtr after the environment and the Java this, in
		/// signature order.
		/// </summary>
		static Delegate GetStartNewAttachmentConversation_IILjava_lang_String_Handler ()
		{
			if (cb_startNewAttachmentConversation_IILjava_lang_String_ == null)
				cb_startNewAttachmentConversation_IILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, IntPtr>) n_StartNewAttachmentConversation_IILjava_lang_String_);
			return cb_startNewAttachmentConversation_IILjava_lang_String_;
		}

		/// <summary>
		/// Here the ints are the first two arguments, so only the third, a string, needs
		/// converting.
		/// </summary>
		static void n_StartNewAttachmentConversation_IILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, IntPtr native_p2)
		{
			Api __this = global::Java.Lang.Object.GetObject<Api> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.StartNewAttachmentConversation (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for startNewAttachmentConversation.
		/// </summary>
		static IntPtr id_startNewAttachmentConversation_IILjava_lang_String_;
		/// <summary>
		/// (IILjava/lang/String;)V reads as int, int, String, returning void.
		/// </summary>
		[global::Android.Runtime.Register ("startNewAttachmentConversation", "(IILjava/lang/String;)V", "GetStartNewAttachmentConversation_IILjava_lang_String_Handler")]
		public virtual unsafe void StartNewAttachmentConversation (int p0, int p1, string p2)
		{
			// Two ints and then the string.
			Call (ref id_startNewAttachmentConversation_IILjava_lang_String_, "startNewAttachmentConversation", "(IILjava/lang/String;)V", p0, p1, p2);
		}

		/// <summary>
		/// Delegate cache for startNewConversation, which takes a String, an int and a String.
		/// </summary>
		static Delegate cb_startNewConversation_Ljava_lang_String_ILjava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// The int sits between the two string handles in the delegate's parameters.
		/// </summary>
		static Delegate GetStartNewConversation_Ljava_lang_String_ILjava_lang_String_Handler ()
		{
			if (cb_startNewConversation_Ljava_lang_String_ILjava_lang_String_ == null)
				cb_startNewConversation_Ljava_lang_String_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_StartNewConversation_Ljava_lang_String_ILjava_lang_String_);
			return cb_startNewConversation_Ljava_lang_String_ILjava_lang_String_;
		}

		/// <summary>
		/// Converts the first and third arguments; the int in the middle passes through.
		/// </summary>
		static void n_StartNewConversation_Ljava_lang_String_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2)
		{
			Api __this = global::Java.Lang.Object.GetObject<Api> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.StartNewConversation (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for startNewConversation.
		/// </summary>
		static IntPtr id_startNewConversation_Ljava_lang_String_ILjava_lang_String_;
		/// <summary>
		/// String, int, String, returning void.
		/// </summary>
		[global::Android.Runtime.Register ("startNewConversation", "(Ljava/lang/String;ILjava/lang/String;)V", "GetStartNewConversation_Ljava_lang_String_ILjava_lang_String_Handler")]
		public virtual unsafe void StartNewConversation (string p0, int p1, string p2)
		{
			// Signature order is kept: p0, p1, p2.
			Call (ref id_startNewConversation_Ljava_lang_String_ILjava_lang_String_, "startNewConversation", "(Ljava/lang/String;ILjava/lang/String;)V", p0, p1, p2);
		}

		/// <summary>
		/// Delegate cache for textReply, which takes two Strings, an int and a String.
		/// </summary>
		static Delegate cb_textReply_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Lazy handler getter for textReply.
		/// </summary>
		static Delegate GetTextReply_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_Handler ()
		{
			if (cb_textReply_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_ == null)
				cb_textReply_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int, IntPtr>) n_TextReply_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_);
			return cb_textReply_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_;
		}

		/// <summary>
		/// Three of the four arguments are strings converted from handles; p2 is the int.
		/// </summary>
		static void n_TextReply_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, IntPtr native_p3)
		{
			Api __this = global::Java.Lang.Object.GetObject<Api> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.TextReply (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for textReply.
		/// </summary>
		static IntPtr id_textReply_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_;
		/// <summary>
		/// String, String, int, String, returning void.
		/// </summary>
		[global::Android.Runtime.Register ("textReply", "(Ljava/lang/String;Ljava/lang/String;ILjava/lang/String;)V", "GetTextReply_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_Handler")]
		public virtual unsafe void TextReply (string p0, string p1, int p2, string p3)
		{
			// All four arguments go to Call in signature order.
			Call (ref id_textReply_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_, "textReply", "(Ljava/lang/String;Ljava/lang/String;ILjava/lang/String;)V", p0, p1, p2, p3);
		}

		/// <summary>
		/// Delegate cache for the parameterless updateMaxRequests.
		/// </summary>
		static Delegate cb_updateMaxRequests;
#pragma warning disable 0169
		/// <summary>
		/// Lazy handler getter for updateMaxRequests.
		/// </summary>
		static Delegate GetUpdateMaxRequestsHandler ()
		{
			if (cb_updateMaxRequests == null)
				cb_updateMaxRequests = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_UpdateMaxRequests);
			return cb_updateMaxRequests;
		}

		/// <summary>
		/// Forwards with nothing to convert.
		/// </summary>
		static void n_UpdateMaxRequests (IntPtr jnienv, IntPtr native__this)
		{
			Api __this = global::Java.Lang.Object.GetObject<Api> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UpdateMaxRequests ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Filled inline in UpdateMaxRequests.
		/// </summary>
		static IntPtr id_updateMaxRequests;
		/// <java-name>updateMaxRequests</java-name>
		[global::Android.Runtime.Register ("updateMaxRequests", "()V", "GetUpdateMaxRequestsHandler")]
		public virtual unsafe void UpdateMaxRequests ()
		{
			// A single lookup on Api's own class.
			if (id_updateMaxRequests == IntPtr.Zero)
				id_updateMaxRequests = JNIEnv.GetMethodID (class_ref, "updateMaxRequests", "()V");
			try {
					// Virtual call for an exact Api instance; nonvirtual call with a fresh lookup
					// for subclasses.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_updateMaxRequests);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "updateMaxRequests", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for updateUser, which takes a Map, an int and a boolean.
		/// </summary>
		static Delegate cb_updateUser_Ljava_util_Map_IZ;
#pragma warning disable 0169
		/// <summary>
		/// The delegate ends in int and bool, matching the Java primitives.
		/// </summary>
		static Delegate GetUpdateUser_Ljava_util_Map_IZHandler ()
		{
			if (cb_updateUser_Ljava_util_Map_IZ == null)
				cb_updateUser_Ljava_util_Map_IZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, bool>) n_UpdateUser_Ljava_util_Map_IZ);
			return cb_updateUser_Ljava_util_Map_IZ;
		}

		/// <summary>
		/// Only the Map needs wrapping; the int and bool arrive as values.
		/// </summary>
		static void n_UpdateUser_Ljava_util_Map_IZ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, bool p2)
		{
			Api __this = global::Java.Lang.Object.GetObject<Api> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Map is presented as an IDictionary<string, object> through JavaDictionary.
			global::System.Collections.Generic.IDictionary<string, object> p0 = global::Android.Runtime.JavaDictionary<string, object>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.UpdateUser (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for updateUser.
		/// </summary>
		static IntPtr id_updateUser_Ljava_util_Map_IZ;
		/// <summary>
		/// Z is the JNI code for boolean, so (Ljava/util/Map;IZ)V reads as Map, int, boolean,
		/// returning void.
		/// </summary>
		[global::Android.Runtime.Register ("updateUser", "(Ljava/util/Map;IZ)V", "GetUpdateUser_Ljava_util_Map_IZHandler")]
		public virtual unsafe void UpdateUser (global::System.Collections.Generic.IDictionary<string, object> p0, int p1, bool p2)
		{
			// Dictionary, int and bool go to Call in that order.
			Call (ref id_updateUser_Ljava_util_Map_IZ, "updateUser", "(Ljava/util/Map;IZ)V", p0, p1, p2);
		}

		/// <summary>
		/// Delegate cache for uploadFile, which has five parameters: AttachmentData, int, String,
		/// UploadingImageCache and UploadProgressListener.
		/// </summary>
		static Delegate cb_uploadFile_Lio_intercom_android_sdk_attachments_AttachmentData_ILjava_lang_String_Lio_intercom_android_sdk_blocks_UploadingImageCache_Lio_intercom_android_sdk_conversation_UploadProgressListener_;
#pragma warning disable 0169
		/// <summary>
		/// Lazy handler getter for uploadFile; its delegate has one int among handle-sized
		/// parameters.
		/// </summary>
		static Delegate GetUploadFile_Lio_intercom_android_sdk_attachments_AttachmentData_ILjava_lang_String_Lio_intercom_android_sdk_blocks_UploadingImageCache_Lio_intercom_android_sdk_conversation_UploadProgressListener_Handler ()
		{
			if (cb_uploadFile_Lio_intercom_android_sdk_attachments_AttachmentData_ILjava_lang_String_Lio_intercom_android_sdk_blocks_UploadingImageCache_Lio_intercom_android_sdk_conversation_UploadProgressListener_ == null)
				cb_uploadFile_Lio_intercom_android_sdk_attachments_AttachmentData_ILjava_lang_String_Lio_intercom_android_sdk_blocks_UploadingImageCache_Lio_intercom_android_sdk_conversation_UploadProgressListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, IntPtr, IntPtr, IntPtr>) n_UploadFile_Lio_intercom_android_sdk_attachments_AttachmentData_ILjava_lang_String_Lio_intercom_android_sdk_blocks_UploadingImageCache_Lio_intercom_android_sdk_conversation_UploadProgressListener_);
			return cb_uploadFile_Lio_intercom_android_sdk_attachments_AttachmentData_ILjava_lang_String_Lio_intercom_android_sdk_blocks_UploadingImageCache_Lio_intercom_android_sdk_conversation_UploadProgressListener_;
		}

		/// <summary>
		/// Each of the three object handles is wrapped through GetObject as its own managed type,
		/// the string goes through GetString, and the int passes unchanged.
		/// </summary>
		static void n_UploadFile_Lio_intercom_android_sdk_attachments_AttachmentData_ILjava_lang_String_Lio_intercom_android_sdk_blocks_UploadingImageCache_Lio_intercom_android_sdk_conversation_UploadProgressListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4)
		{
			Api __this = global::Java.Lang.Object.GetObject<Api> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IO.Intercom.Android.Sdk.Attachments.AttachmentData p0 = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Attachments.AttachmentData> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			global::IO.Intercom.Android.Sdk.Blocks.UploadingImageCache p3 = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.UploadingImageCache> (native_p3, JniHandleOwnership.DoNotTransfer);
			global::IO.Intercom.Android.Sdk.Conversation.IUploadProgressListener p4 = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Conversation.IUploadProgressListener> (native_p4, JniHandleOwnership.DoNotTransfer);
			__this.UploadFile (p0, p1, p2, p3, p4);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for uploadFile.
		/// </summary>
		static IntPtr id_uploadFile_Lio_intercom_android_sdk_attachments_AttachmentData_ILjava_lang_String_Lio_intercom_android_sdk_blocks_UploadingImageCache_Lio_intercom_android_sdk_conversation_UploadProgressListener_;
		/// <summary>
		/// Every object parameter is named by its full Java class, in declaration order; an int and
		/// a String sit between the first and the last two.
		/// </summary>
		[global::Android.Runtime.Register ("uploadFile", "(Lio/intercom/android/sdk/attachments/AttachmentData;ILjava/lang/String;Lio/intercom/android/sdk/blocks/UploadingImageCache;Lio/intercom/android/sdk/conversation/UploadProgressListener;)V", "GetUploadFile_Lio_intercom_android_sdk_attachments_AttachmentData_ILjava_lang_String_Lio_intercom_android_sdk_blocks_UploadingImageCache_Lio_intercom_android_sdk_conversation_UploadProgressListener_Handler")]
		public virtual unsafe void UploadFile (global::IO.Intercom.Android.Sdk.Attachments.AttachmentData p0, int p1, string p2, global::IO.Intercom.Android.Sdk.Blocks.UploadingImageCache p3, global::IO.Intercom.Android.Sdk.Conversation.IUploadProgressListener p4)
		{
			// All five arguments go to Call in signature order.
			Call (ref id_uploadFile_Lio_intercom_android_sdk_attachments_AttachmentData_ILjava_lang_String_Lio_intercom_android_sdk_blocks_UploadingImageCache_Lio_intercom_android_sdk_conversation_UploadProgressListener_, "uploadFile", "(Lio/intercom/android/sdk/attachments/AttachmentData;ILjava/lang/String;Lio/intercom/android/sdk/blocks/UploadingImageCache;Lio/intercom/android/sdk/conversation/UploadProgressListener;)V", p0, p1, p2, p3, p4);
		}

		/// <summary>
		/// Managed wrapper for a Java object that implements the provider interface but has no
		/// managed peer. Managed code reads its Api through this type.
		/// </summary>
		[global::Android.Runtime.Register ("io/intercom/android/sdk/api/Api$Provider", DoNotGenerateAcw=true)]
		internal class IProviderInvoker : global::Java.Lang.Object, global::IO.Intercom.Android.Sdk.Api.Api.IProvider
		{

			/// <summary>
			/// Per-instance global reference to the wrapped object's actual Java class.
			/// ThresholdClass returns it, so method lookups use the implementing class rather than
			/// the interface.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Validate runs as the base-constructor argument, so a handle of the wrong type throws
			/// before any wrapper exists. GetObjectClass returns a local reference that is valid
			/// only in the current native frame, so it is promoted to a global reference and the
			/// local one is deleted right away.
			/// </summary>
			public IProviderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Resolved once when the type initializes. Validate uses it for the instance-of test.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("io/intercom/android/sdk/api/Api$Provider");

			/// <summary>
			/// Returns the implementing class, not the interface, so getApi is resolved on the
			/// object's own class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Keeps dispatch decisions in the base class tied to this wrapper type.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (IProviderInvoker); }
			}

			/// <summary>
			/// Hides the inherited GetObject and returns the managed IProvider for a handle. The
			/// transfer argument states whether the caller's reference is handed over.
			/// </summary>
			public static new IProvider GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Api.Api.IProvider> (handle, transfer);
			}

			/// <summary>
			/// Static because it must run before the instance exists. Example: a handle to an
			/// object that does not implement the provider interface makes IsInstanceOf false and
			/// raises InvalidCastException naming the actual Java class.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "io.intercom.android.sdk.api.Api.Provider"));
				return handle;
			}

			/// <summary>
			/// Releases the per-instance class reference before base disposal. Zeroing it afterward
			/// means a second Dispose sees zero and skips DeleteGlobalRef, so the reference is not
			/// deleted twice.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Delegate cache for the getApi callback.
			/// </summary>
			static Delegate cb_getApi;
#pragma warning disable 0169
			/// <summary>
			/// Uses Func rather than Action because getApi returns an object handle.
			/// </summary>
			static Delegate GetGetApiHandler ()
			{
				if (cb_getApi == null)
					cb_getApi = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetApi);
				return cb_getApi;
			}

			/// <summary>
			/// Called from Java on a managed implementation of IProvider. It reads the Api property
			/// and returns it as a new local JNI reference for the Java caller's frame.
			/// </summary>
			static IntPtr n_GetApi (IntPtr jnienv, IntPtr native__this)
			{
				global::IO.Intercom.Android.Sdk.Api.Api.IProvider __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Api.Api.IProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Api);
			}
#pragma warning restore 0169

			/// <summary>
			/// An instance field, not static, because a method ID belongs to the class it was
			/// looked up on, and class_ref can differ between invoker instances.
			/// </summary>
			IntPtr id_getApi;
			public unsafe global::IO.Intercom.Android.Sdk.Api.Api Api {
				get {
					// Resolved against this instance's class on first use.
					if (id_getApi == IntPtr.Zero)
						id_getApi = JNIEnv.GetMethodID (class_ref, "getApi", "()Lio/intercom/android/sdk/api/Api;");
					// CallObjectMethod returns a local reference. TransferLocalRef hands it to the
					// wrapper returned by GetObject, which then owns its release.
					return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Api.Api> (JNIEnv.CallObjectMethod (Handle, id_getApi), JniHandleOwnership.TransferLocalRef);
				}
			}

		}
		/// <summary>
		/// The attribute names IProviderInvoker as the type used to wrap Java objects that
		/// implement this interface without a managed peer.
		/// </summary>
		[global::Android.Runtime.Register ("io/intercom/android/sdk/api/Api$Provider", "", "IO.Intercom.Android.Sdk.Api.Api/IProviderInvoker")]
		public interface IProvider : IJavaObject
		{

			global::IO.Intercom.Android.Sdk.Api.Api Api {
				// Names the getApi handler together with its declaring type and assembly, so the
				// runtime can find GetGetApiHandler when a managed class implements this property.
				[global::Android.Runtime.Register ("getApi", "()Lio/intercom/android/sdk/api/Api;", "GetGetApiHandler:IO.Intercom.Android.Sdk.Api.Api/IProviderInvoker, IntercomBinding_Droid")]
				get;
			}

		}

	}
}
