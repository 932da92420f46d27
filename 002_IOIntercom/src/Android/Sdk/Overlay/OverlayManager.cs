/*
 * Exposes a Java overlay manager object to C#. Each member either forwards a C# call into the
 * matching Java method over JNI, or, through a static n_ callback, lets Java invoke a C# override
 * of that member. Each Java method has a pair of static fields shared by all instances: a callback
 * delegate and a method ID, both filled lazily on first use. Every call compares the runtime type
 * against ThresholdType to choose virtual or non-virtual dispatch. This lets a C# subclass that
 * calls the base member run the Java code instead of looping back into its own override.
 */
using System;
using System.Runtime.CompilerServices;


using Android.Runtime;

namespace IO.Intercom.Android.Sdk.Overlay {
	[global::Android.Runtime.Register ("io/intercom/android/sdk/overlay/OverlayManager", DoNotGenerateAcw=true)]
	public partial class OverlayManager : global::IO.Intercom.Android.Sdk.Utilities.SimpleActivityLifecycleCallbacks {
		/// <summary>
		/// Cached JNI reference to the Java class. It is zero until class_ref first resolves it,
		/// and is then reused by every later method ID lookup. The new modifier hides the base
		/// class field of the same name, so this class keeps its own handle.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// FindClass fills java_class_handle on the first call and returns the stored
				// reference afterwards, so later calls skip the lookup.
				return JNIEnv.FindClass ("io/intercom/android/sdk/overlay/OverlayManager", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java class whose implementations the non-virtual calls reach. C# subclasses inherit
		/// this value, which is what routes their base calls to this class's Java code rather than
		/// to their own.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared against GetType() in every call. Equal means the object is exactly this type,
		/// so a plain virtual call is correct; any other result means a C# subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (OverlayManager); }
		}

		// The event and visibility members call Java through JniArgs, with the same dispatch rule.
		void Call (ref IntPtr id, string name, string sig, params object[] args)
		{
			// Passes three things: the dispatch decision (exact type or subclass), the class used
			// for non-virtual calls, and the caller's static method ID slot by reference. Passing
			// the slot by reference lets each member keep its ID across calls.
			JniArgs.Call (this, GetType () == ThresholdType, ThresholdClass, ref id, name, sig, args);
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one. The transfer value says
		/// whether this wrapper takes over the given reference or leaves it with the caller.
		/// </summary>
		protected OverlayManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Delegate handed to Java for getRootView overrides. It is held in a static field so it
		/// stays alive for as long as Java may call through its native pointer.
		/// </summary>
		static Delegate cb_getRootView;
		static IntPtr id_getRootView;

#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on RootView. The runtime asks for it when binding a C#
		/// override of RootView to Java, and it returns the same delegate on every request.
		/// </summary>
		static Delegate GetGetRootViewHandler ()
		{
			if (cb_getRootView == null)
				cb_getRootView = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRootView);
			return cb_getRootView;
		}

		/// <summary>
		/// Entry point when Java calls getRootView on an object whose C# type overrides RootView.
		/// It finds the existing C# peer without taking its reference, then reads RootView so the
		/// override runs. The view goes back as a new local reference for Java, or as zero when the
		/// view is null.
		/// </summary>
		static IntPtr n_GetRootView (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Android.Sdk.Overlay.OverlayManager __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Overlay.OverlayManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.RootView);
		}
#pragma warning restore 0169

		public virtual unsafe global::Android.Views.ViewGroup RootView {
			[Register ("getRootView", "()Landroid/view/ViewGroup;", "GetGetRootViewHandler")]
			get {
				// The method ID is looked up once and cached, so only the first virtual call pays
				// for the lookup.
				if (id_getRootView == IntPtr.Zero)
					id_getRootView = JNIEnv.GetMethodID (class_ref, "getRootView", "()Landroid/view/ViewGroup;");
				try {

					// Exact type takes a virtual call and lets Java pick the implementation. A
					// subclass takes a non-virtual call pinned to ThresholdClass; a virtual call
					// would reach the subclass's Java override, call back into the C# override and
					// recurse. The non-virtual branch resolves its method ID again on every call.
					// TransferLocalRef hands the returned local reference to the wrapper.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Android.Views.ViewGroup> (JNIEnv.CallObjectMethod (Handle, id_getRootView), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Android.Views.ViewGroup> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRootView", "()Landroid/view/ViewGroup;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback and method ID pair for configUpdated. They are filled and used the same way as
		/// the getRootView pair.
		/// </summary>
		static Delegate cb_configUpdated_Lio_intercom_android_sdk_models_events_ConfigUpdateEvent_;
		static IntPtr id_configUpdated_Lio_intercom_android_sdk_models_events_ConfigUpdateEvent_;
#pragma warning disable 0169
		static Delegate GetConfigUpdated_Lio_intercom_android_sdk_models_events_ConfigUpdateEvent_Handler ()
		{
			if (cb_configUpdated_Lio_intercom_android_sdk_models_events_ConfigUpdateEvent_ == null)
				cb_configUpdated_Lio_intercom_android_sdk_models_events_ConfigUpdateEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ConfigUpdated_Lio_intercom_android_sdk_models_events_ConfigUpdateEvent_);
			return cb_configUpdated_Lio_intercom_android_sdk_models_events_ConfigUpdateEvent_;
		}

		/// <summary>
		/// Java-to-C# path for configUpdated. The target and the event are both wrapped without
		/// taking ownership, because those references belong to the Java caller for the duration of
		/// the call.
		/// </summary>
		static void n_ConfigUpdated_Lio_intercom_android_sdk_models_events_ConfigUpdateEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IO.Intercom.Android.Sdk.Overlay.OverlayManager __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Overlay.OverlayManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IO.Intercom.Android.Sdk.Models.Events.ConfigUpdateEvent p0 = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Models.Events.ConfigUpdateEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Dispatches through the virtual C# member, so a subclass override receives the event.
			__this.ConfigUpdated (p0);
		}
#pragma warning restore 0169

		[Register ("configUpdated", "(Lio/intercom/android/sdk/models/events/ConfigUpdateEvent;)V", "GetConfigUpdated_Lio_intercom_android_sdk_models_events_ConfigUpdateEvent_Handler")]
		public virtual unsafe void ConfigUpdated (global::IO.Intercom.Android.Sdk.Models.Events.ConfigUpdateEvent p0)
		{
			// Goes through Call. A subclass that calls base.ConfigUpdated therefore reaches the
			// Java implementation, not its own override again.
			Call (ref id_configUpdated_Lio_intercom_android_sdk_models_events_ConfigUpdateEvent_, "configUpdated", "(Lio/intercom/android/sdk/models/events/ConfigUpdateEvent;)V", p0);
		}

		/// <summary>
		/// Callback and method ID pair for conversationMarkedAsRead. Both start empty and are
		/// filled on first use.
		/// </summary>
		static Delegate cb_conversationMarkedAsRead_Lio_intercom_android_sdk_models_events_ReadEvent_;
		static IntPtr id_conversationMarkedAsRead_Lio_intercom_android_sdk_models_events_ReadEvent_;
#pragma warning disable 0169
		static Delegate GetConversationMarkedAsRead_Lio_intercom_android_sdk_models_events_ReadEvent_Handler ()
		{
			if (cb_conversationMarkedAsRead_Lio_intercom_android_sdk_models_events_ReadEvent_ == null)
				cb_conversationMarkedAsRead_Lio_intercom_android_sdk_models_events_ReadEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ConversationMarkedAsRead_Lio_intercom_android_sdk_models_events_ReadEvent_);
			return cb_conversationMarkedAsRead_Lio_intercom_android_sdk_models_events_ReadEvent_;
		}

		/// <summary>
		/// Same shape as the configUpdated callback, taking a ReadEvent argument. A null Java
		/// argument arrives as a null C# event.
		/// </summary>
		static void n_ConversationMarkedAsRead_Lio_intercom_android_sdk_models_events_ReadEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IO.Intercom.Android.Sdk.Overlay.OverlayManager __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Overlay.OverlayManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IO.Intercom.Android.Sdk.Models.Events.ReadEvent p0 = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Models.Events.ReadEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ConversationMarkedAsRead (p0);
		}
#pragma warning restore 0169

		[Register ("conversationMarkedAsRead", "(Lio/intercom/android/sdk/models/events/ReadEvent;)V", "GetConversationMarkedAsRead_Lio_intercom_android_sdk_models_events_ReadEvent_Handler")]
		public virtual unsafe void ConversationMarkedAsRead (global::IO.Intercom.Android.Sdk.Models.Events.ReadEvent p0)
		{
			// Forwards the ReadEvent with the shared dispatch rule. Its method ID is cached in the
			// static field passed by reference.
			Call (ref id_conversationMarkedAsRead_Lio_intercom_android_sdk_models_events_ReadEvent_, "conversationMarkedAsRead", "(Lio/intercom/android/sdk/models/events/ReadEvent;)V", p0);
		}

		/// <summary>
		/// Callback and method ID pair for firstMessage.
		/// </summary>
		static Delegate cb_firstMessage_Lio_intercom_android_sdk_models_events_FirstMessageEvent_;
		static IntPtr id_firstMessage_Lio_intercom_android_sdk_models_events_FirstMessageEvent_;
#pragma warning disable 0169
		static Delegate GetFirstMessage_Lio_intercom_android_sdk_models_events_FirstMessageEvent_Handler ()
		{
			if (cb_firstMessage_Lio_intercom_android_sdk_models_events_FirstMessageEvent_ == null)
				cb_firstMessage_Lio_intercom_android_sdk_models_events_FirstMessageEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_FirstMessage_Lio_intercom_android_sdk_models_events_FirstMessageEvent_);
			return cb_firstMessage_Lio_intercom_android_sdk_models_events_FirstMessageEvent_;
		}

		/// <summary>
		/// Unwraps the FirstMessageEvent without owning it, then calls the virtual C# member.
		/// </summary>
		static void n_FirstMessage_Lio_intercom_android_sdk_models_events_FirstMessageEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IO.Intercom.Android.Sdk.Overlay.OverlayManager __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Overlay.OverlayManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IO.Intercom.Android.Sdk.Models.Events.FirstMessageEvent p0 = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Models.Events.FirstMessageEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.FirstMessage (p0);
		}
#pragma warning restore 0169

		[Register ("firstMessage", "(Lio/intercom/android/sdk/models/events/FirstMessageEvent;)V", "GetFirstMessage_Lio_intercom_android_sdk_models_events_FirstMessageEvent_Handler")]
		public virtual unsafe void FirstMessage (global::IO.Intercom.Android.Sdk.Models.Events.FirstMessageEvent p0)
		{
			// Forwards to Java firstMessage through Call using the JNI signature of its single
			// event parameter.
			Call (ref id_firstMessage_Lio_intercom_android_sdk_models_events_FirstMessageEvent_, "firstMessage", "(Lio/intercom/android/sdk/models/events/FirstMessageEvent;)V", p0);
		}

		/// <summary>
		/// hardReset takes no arguments, so its callback delegate is Action&lt;IntPtr, IntPtr&gt;,
		/// carrying only the JNI environment and the target object.
		/// </summary>
		static Delegate cb_hardReset;
		static IntPtr id_hardReset;

#pragma warning disable 0169
		static Delegate GetHardResetHandler ()
		{
			if (cb_hardReset == null)
				cb_hardReset = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_HardReset);
			return cb_hardReset;
		}

		/// <summary>
		/// Only the target object needs unwrapping before the C# HardReset runs.
		/// </summary>
		static void n_HardReset (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Android.Sdk.Overlay.OverlayManager __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Overlay.OverlayManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.HardReset ();
		}
#pragma warning restore 0169

		[Register ("hardReset", "()V", "GetHardResetHandler")]
		public virtual unsafe void HardReset ()
		{
			// Unlike the event members, the reset members make the JNI call inline instead of
			// going through Call; the dispatch rule is the same. The ID is stored on the first
			// call.
			if (id_hardReset == IntPtr.Zero)
				id_hardReset = JNIEnv.GetMethodID (class_ref, "hardReset", "()V");
			try {

				// The virtual branch uses the cached id_hardReset. The subclass branch resolves
				// the ID against ThresholdClass on each call.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_hardReset);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hardReset", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Callback and method ID pair for newComment. The event type comes from the realtime
		/// events namespace, which the JNI signature spells out.
		/// </summary>
		static Delegate cb_newComment_Lio_intercom_android_sdk_models_events_realtime_NewCommentEvent_;
		static IntPtr id_newComment_Lio_intercom_android_sdk_models_events_realtime_NewCommentEvent_;
#pragma warning disable 0169
		static Delegate GetNewComment_Lio_intercom_android_sdk_models_events_realtime_NewCommentEvent_Handler ()
		{
			if (cb_newComment_Lio_intercom_android_sdk_models_events_realtime_NewCommentEvent_ == null)
				cb_newComment_Lio_intercom_android_sdk_models_events_realtime_NewCommentEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_NewComment_Lio_intercom_android_sdk_models_events_realtime_NewCommentEvent_);
			return cb_newComment_Lio_intercom_android_sdk_models_events_realtime_NewCommentEvent_;
		}

		/// <summary>
		/// Wraps the NewCommentEvent without taking ownership before calling the C# member.
		/// </summary>
		static void n_NewComment_Lio_intercom_android_sdk_models_events_realtime_NewCommentEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IO.Intercom.Android.Sdk.Overlay.OverlayManager __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Overlay.OverlayManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IO.Intercom.Android.Sdk.Models.Events.Realtime.NewCommentEvent p0 = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Models.Events.Realtime.NewCommentEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.NewComment (p0);
		}
#pragma warning restore 0169

		[Register ("newComment", "(Lio/intercom/android/sdk/models/events/realtime/NewCommentEvent;)V", "GetNewComment_Lio_intercom_android_sdk_models_events_realtime_NewCommentEvent_Handler")]
		public virtual unsafe void NewComment (global::IO.Intercom.Android.Sdk.Models.Events.Realtime.NewCommentEvent p0)
		{
			// Forwards to Java newComment with the shared dispatch rule.
			Call (ref id_newComment_Lio_intercom_android_sdk_models_events_realtime_NewCommentEvent_, "newComment", "(Lio/intercom/android/sdk/models/events/realtime/NewCommentEvent;)V", p0);
		}

		/// <summary>
		/// Callback and method ID pair for newConversation. Its argument is a
		/// CreateConversationEvent, so the C# member name and the event type name differ.
		/// </summary>
		static Delegate cb_newConversation_Lio_intercom_android_sdk_models_events_realtime_CreateConversationEvent_;
		static IntPtr id_newConversation_Lio_intercom_android_sdk_models_events_realtime_CreateConversationEvent_;
#pragma warning disable 0169
		static Delegate GetNewConversation_Lio_intercom_android_sdk_models_events_realtime_CreateConversationEvent_Handler ()
		{
			if (cb_newConversation_Lio_intercom_android_sdk_models_events_realtime_CreateConversationEvent_ == null)
				cb_newConversation_Lio_intercom_android_sdk_models_events_realtime_CreateConversationEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_NewConversation_Lio_intercom_android_sdk_models_events_realtime_CreateConversationEvent_);
			return cb_newConversation_Lio_intercom_android_sdk_models_events_realtime_CreateConversationEvent_;
		}

		/// <summary>
		/// Java-to-C# path for newConversation. The CreateConversationEvent is wrapped without
		/// taking ownership.
		/// </summary>
		static void n_NewConversation_Lio_intercom_android_sdk_models_events_realtime_CreateConversationEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IO.Intercom.Android.Sdk.Overlay.OverlayManager __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Overlay.OverlayManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IO.Intercom.Android.Sdk.Models.Events.Realtime.CreateConversationEvent p0 = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Models.Events.Realtime.CreateConversationEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.NewConversation (p0);
		}
#pragma warning restore 0169

		[Register ("newConversation", "(Lio/intercom/android/sdk/models/events/realtime/CreateConversationEvent;)V", "GetNewConversation_Lio_intercom_android_sdk_models_events_realtime_CreateConversationEvent_Handler")]
		public virtual unsafe void NewConversation (global::IO.Intercom.Android.Sdk.Models.Events.Realtime.CreateConversationEvent p0)
		{
			// Forwards the event to Java newConversation through Call.
			Call (ref id_newConversation_Lio_intercom_android_sdk_models_events_realtime_CreateConversationEvent_, "newConversation", "(Lio/intercom/android/sdk/models/events/realtime/CreateConversationEvent;)V", p0);
		}

		/// <summary>
		/// Both visibility setters take a Java Intercom$Visibility object as a wrapped reference.
		/// JNI names the nested type with $, while C# names it Intercom.Visibility.
		/// </summary>
		static Delegate cb_setInAppNotificationVisibility_Lio_intercom_android_sdk_Intercom_Visibility_;
		static IntPtr id_setInAppNotificationVisibility_Lio_intercom_android_sdk_Intercom_Visibility_;
#pragma warning disable 0169
		static Delegate GetSetInAppNotificationVisibility_Lio_intercom_android_sdk_Intercom_Visibility_Handler ()
		{
			if (cb_setInAppNotificationVisibility_Lio_intercom_android_sdk_Intercom_Visibility_ == null)
				cb_setInAppNotificationVisibility_Lio_intercom_android_sdk_Intercom_Visibility_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetInAppNotificationVisibility_Lio_intercom_android_sdk_Intercom_Visibility_);
			return cb_setInAppNotificationVisibility_Lio_intercom_android_sdk_Intercom_Visibility_;
		}

		/// <summary>
		/// Unwraps the Visibility object and hands it to the C# SetInAppNotificationVisibility, so
		/// an override can react.
		/// </summary>
		static void n_SetInAppNotificationVisibility_Lio_intercom_android_sdk_Intercom_Visibility_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IO.Intercom.Android.Sdk.Overlay.OverlayManager __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Overlay.OverlayManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IO.Intercom.Android.Sdk.Intercom.Visibility p0 = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Intercom.Visibility> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetInAppNotificationVisibility (p0);
		}
#pragma warning restore 0169

		[Register ("setInAppNotificationVisibility", "(Lio/intercom/android/sdk/Intercom$Visibility;)V", "GetSetInAppNotificationVisibility_Lio_intercom_android_sdk_Intercom_Visibility_Handler")]
		public virtual unsafe void SetInAppNotificationVisibility (global::IO.Intercom.Android.Sdk.Intercom.Visibility p0)
		{
			// Forwards to Java with the nested-class signature; the name and signature must match
			// the Java method exactly for the lookup to succeed.
			Call (ref id_setInAppNotificationVisibility_Lio_intercom_android_sdk_Intercom_Visibility_, "setInAppNotificationVisibility", "(Lio/intercom/android/sdk/Intercom$Visibility;)V", p0);
		}

		/// <summary>
		/// Callback and method ID pair for setLauncherVisibility, kept separate from the in-app
		/// notification pair.
		/// </summary>
		static Delegate cb_setLauncherVisibility_Lio_intercom_android_sdk_Intercom_Visibility_;
		static IntPtr id_setLauncherVisibility_Lio_intercom_android_sdk_Intercom_Visibility_;
#pragma warning disable 0169
		static Delegate GetSetLauncherVisibility_Lio_intercom_android_sdk_Intercom_Visibility_Handler ()
		{
			if (cb_setLauncherVisibility_Lio_intercom_android_sdk_Intercom_Visibility_ == null)
				cb_setLauncherVisibility_Lio_intercom_android_sdk_Intercom_Visibility_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetLauncherVisibility_Lio_intercom_android_sdk_Intercom_Visibility_);
			return cb_setLauncherVisibility_Lio_intercom_android_sdk_Intercom_Visibility_;
		}

		/// <summary>
		/// Same path as the in-app notification setter, ending in SetLauncherVisibility.
		/// </summary>
		static void n_SetLauncherVisibility_Lio_intercom_android_sdk_Intercom_Visibility_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IO.Intercom.Android.Sdk.Overlay.OverlayManager __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Overlay.OverlayManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IO.Intercom.Android.Sdk.Intercom.Visibility p0 = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Intercom.Visibility> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetLauncherVisibility (p0);
		}
#pragma warning restore 0169

		[Register ("setLauncherVisibility", "(Lio/intercom/android/sdk/Intercom$Visibility;)V", "GetSetLauncherVisibility_Lio_intercom_android_sdk_Intercom_Visibility_Handler")]
		public virtual unsafe void SetLauncherVisibility (global::IO.Intercom.Android.Sdk.Intercom.Visibility p0)
		{
			// Forwards the Visibility value to Java setLauncherVisibility through Call.
			Call (ref id_setLauncherVisibility_Lio_intercom_android_sdk_Intercom_Visibility_, "setLauncherVisibility", "(Lio/intercom/android/sdk/Intercom$Visibility;)V", p0);
		}

		/// <summary>
		/// Callback and method ID pair for softReset, another argument-free member.
		/// </summary>
		static Delegate cb_softReset;
		static IntPtr id_softReset;

#pragma warning disable 0169
		static Delegate GetSoftResetHandler ()
		{
			if (cb_softReset == null)
				cb_softReset = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SoftReset);
			return cb_softReset;
		}

		/// <summary>
		/// Java calls this when a C# subclass overrides SoftReset; only the target object needs
		/// unwrapping.
		/// </summary>
		static void n_SoftReset (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Android.Sdk.Overlay.OverlayManager __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Overlay.OverlayManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SoftReset ();
		}
#pragma warning restore 0169

		[Register ("softReset", "()V", "GetSoftResetHandler")]
		public virtual unsafe void SoftReset ()
		{
			// Filled on first call and reused afterwards by the virtual branch.
			if (id_softReset == IntPtr.Zero)
				id_softReset = JNIEnv.GetMethodID (class_ref, "softReset", "()V");
			try {

				// Exact type calls softReset virtually. A subclass calls it non-virtually on
				// ThresholdClass so the Java implementation runs instead of re-entering the
				// override.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_softReset);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "softReset", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Callback and method ID pair for softRestart. softReset and hardReset each keep their own
		/// pair.
		/// </summary>
		static Delegate cb_softRestart;
		static IntPtr id_softRestart;

#pragma warning disable 0169
		static Delegate GetSoftRestartHandler ()
		{
			if (cb_softRestart == null)
				cb_softRestart = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SoftRestart);
			return cb_softRestart;
		}

		/// <summary>
		/// Unwraps the target and runs the C# SoftRestart, so an override is honoured when Java
		/// invokes softRestart.
		/// </summary>
		static void n_SoftRestart (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Android.Sdk.Overlay.OverlayManager __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Overlay.OverlayManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SoftRestart ();
		}
#pragma warning restore 0169

		[Register ("softRestart", "()V", "GetSoftRestartHandler")]
		public virtual unsafe void SoftRestart ()
		{
			// Cached on first call. The non-virtual branch below does not use this field.
			if (id_softRestart == IntPtr.Zero)
				id_softRestart = JNIEnv.GetMethodID (class_ref, "softRestart", "()V");
			try {

				// Same virtual or non-virtual split as the other reset members.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_softRestart);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "softRestart", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Callback and method ID pair for unreadConversationsReceived.
		/// </summary>
		static Delegate cb_unreadConversationsReceived_Lio_intercom_android_sdk_models_events_UnreadConversationsEvent_;
		static IntPtr id_unreadConversationsReceived_Lio_intercom_android_sdk_models_events_UnreadConversationsEvent_;
#pragma warning disable 0169
		static Delegate GetUnreadConversationsReceived_Lio_intercom_android_sdk_models_events_UnreadConversationsEvent_Handler ()
		{
			if (cb_unreadConversationsReceived_Lio_intercom_android_sdk_models_events_UnreadConversationsEvent_ == null)
				cb_unreadConversationsReceived_Lio_intercom_android_sdk_models_events_UnreadConversationsEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UnreadConversationsReceived_Lio_intercom_android_sdk_models_events_UnreadConversationsEvent_);
			return cb_unreadConversationsReceived_Lio_intercom_android_sdk_models_events_UnreadConversationsEvent_;
		}

		/// <summary>
		/// Wraps the UnreadConversationsEvent without taking ownership, then calls the C# member.
		/// </summary>
		static void n_UnreadConversationsReceived_Lio_intercom_android_sdk_models_events_UnreadConversationsEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::IO.Intercom.Android.Sdk.Overlay.OverlayManager __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Overlay.OverlayManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IO.Intercom.Android.Sdk.Models.Events.UnreadConversationsEvent p0 = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Models.Events.UnreadConversationsEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.UnreadConversationsReceived (p0);
		}
#pragma warning restore 0169

		[Register ("unreadConversationsReceived", "(Lio/intercom/android/sdk/models/events/UnreadConversationsEvent;)V", "GetUnreadConversationsReceived_Lio_intercom_android_sdk_models_events_UnreadConversationsEvent_Handler")]
		public virtual unsafe void UnreadConversationsReceived (global::IO.Intercom.Android.Sdk.Models.Events.UnreadConversationsEvent p0)
		{
			// Forwards to Java unreadConversationsReceived with the shared dispatch rule.
			Call (ref id_unreadConversationsReceived_Lio_intercom_android_sdk_models_events_UnreadConversationsEvent_, "unreadConversationsReceived", "(Lio/intercom/android/sdk/models/events/UnreadConversationsEvent;)V", p0);
		}

	}
}
