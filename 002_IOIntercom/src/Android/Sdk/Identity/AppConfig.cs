/*
 * Exposes a Java configuration object to .NET through JNI, wrapping its read-only getters, one
 * reset action and a nested provider interface. Each .NET property or method lazily resolves and
 * caches a Java method ID, then calls into Java on the object's Handle, converting int, long,
 * boolean and string results. Every member also has a static callback (the cb_ field, its
 * Get...Handler factory and the n_ method) named in its Register attribute, so Java can call into
 * a .NET subclass override. ThresholdType and ThresholdClass decide whether a call is virtual or
 * non-virtual. IProvider and IProviderInvoker let any Java object implementing the provider
 * interface be used as a .NET IProvider that returns a wrapped AppConfig.
 */
using System;
using Android.Runtime;

namespace IO.Intercom.Android.Sdk.Identity {

	// Metadata.xml XPath class reference: path="/api/package[@name='io.intercom.android.sdk.identity']/class[@name='AppConfig']"
	[global::Android.Runtime.Register ("io/intercom/android/sdk/identity/AppConfig", DoNotGenerateAcw=true)]
	public class AppConfig : global::Java.Lang.Object {
		/// <summary>
		/// Cache slot for the Java class reference; it starts as IntPtr.Zero and is filled by
		/// FindClass in class_ref on first use, then reused by every later lookup.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// Passing the field by ref lets FindClass resolve the Java class once and store
				// it, so later reads of class_ref return the cached handle instead of searching
				// again.
				return JNIEnv.FindClass ("io/intercom/android/sdk/identity/AppConfig", ref java_class_handle);
			}
		}

		/// <summary>
		/// Returns this binding's Java class, used as the target of the non-virtual calls below
		/// when the runtime type is a .NET subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each member compares GetType() against this value: equal means a plain AppConfig wrapper
		/// and a normal virtual call, anything else means a subclass and a non-virtual call into
		/// this Java class.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (AppConfig); }
		}

		/// <summary>
		/// Wraps an existing Java object handle instead of creating a new one; transfer tells the
		/// base class whether to take over the given reference or leave it alone.
		/// </summary>
		protected AppConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Holds the Java constructor ID for the (Context) overload once it is looked up, so later
		/// constructions reuse it.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_;
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe AppConfig (global::Android.Content.Context p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor gets IntPtr.Zero, so this instance has no Java peer until
			// JniArgs.Create runs the Java constructor with p0 and passes back the new handle,
			// which SetHandle adopts as a local reference to take over.
			JniArgs.Create (this, typeof (AppConfig), class_ref, ref id_ctor_Landroid_content_Context_, "(Landroid/content/Context;)V", h => SetHandle (h, JniHandleOwnership.TransferLocalRef), p0);
		}

		/// <summary>
		/// Holds the Java-to-.NET callback for getBaseColor; it stays null until
		/// GetGetBaseColorHandler is first asked for it.
		/// </summary>
		static Delegate cb_getBaseColor;
		/// <summary>
		/// Named by the Register attribute on BaseColor; it builds the wrapped delegate on first
		/// request and then hands back the same instance each time.
		/// </summary>
		static Delegate GetGetBaseColorHandler ()
		{
			if (cb_getBaseColor == null)
				cb_getBaseColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetBaseColor);
			return cb_getBaseColor;
		}

		/// <summary>
		/// Called from Java when Java code calls getBaseColor on an object whose .NET type
		/// overrides BaseColor. It finds the managed peer for native__this without taking over the
		/// reference, then returns the .NET property value as the Java int.
		/// </summary>
		static int n_GetBaseColor (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Android.Sdk.Identity.AppConfig __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Identity.AppConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.BaseColor;
		}

		/// <summary>
		/// Cached Java method ID for getBaseColor with signature "()I", meaning no arguments and an
		/// int result.
		/// </summary>
		static IntPtr id_getBaseColor;
		public virtual unsafe int BaseColor {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.identity']/class[@name='AppConfig']/method[@name='getBaseColor' and count(parameter)=0]"
			[Register ("getBaseColor", "()I", "GetGetBaseColorHandler")]
			get {
				// Lazy lookup: the first read resolves the ID from class_ref and stores it; later
				// reads skip GetMethodID.
				if (id_getBaseColor == IntPtr.Zero)
					id_getBaseColor = JNIEnv.GetMethodID (class_ref, "getBaseColor", "()I");
				try {

					// For a plain AppConfig, the virtual CallIntMethod lets Java dispatch
					// normally. For a .NET subclass, a virtual call would reach the registered
					// override and then come back into this getter, so it calls this Java class's
					// own getBaseColor non-virtually; that method ID is looked up again on every
					// such call rather than cached.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getBaseColor);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBaseColor", "()I"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback slot for getBaseColorDark, filled by GetGetBaseColorDarkHandler on first
		/// request.
		/// </summary>
		static Delegate cb_getBaseColorDark;
		static Delegate GetGetBaseColorDarkHandler ()
		{
			// Creates the wrapped delegate for n_GetBaseColorDark once; later calls return the
			// stored delegate.
			if (cb_getBaseColorDark == null)
				cb_getBaseColorDark = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetBaseColorDark);
			return cb_getBaseColorDark;
		}

		/// <summary>
		/// Java-to-.NET entry point: resolves the managed peer of native__this and returns its
		/// BaseColorDark value as the Java int.
		/// </summary>
		static int n_GetBaseColorDark (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Android.Sdk.Identity.AppConfig __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Identity.AppConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.BaseColorDark;
		}

		/// <summary>
		/// Cached ID for getBaseColorDark "()I"; IntPtr.Zero means it has not been looked up yet.
		/// </summary>
		static IntPtr id_getBaseColorDark;
		public virtual unsafe int BaseColorDark {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.identity']/class[@name='AppConfig']/method[@name='getBaseColorDark' and count(parameter)=0]"
			[Register ("getBaseColorDark", "()I", "GetGetBaseColorDarkHandler")]
			get {
				// Resolves the ID on first use only and keeps it in the static field for all
				// instances.
				if (id_getBaseColorDark == IntPtr.Zero)
					id_getBaseColorDark = JNIEnv.GetMethodID (class_ref, "getBaseColorDark", "()I");
				try {

					// Same dispatch split as BaseColor: a plain wrapper makes a virtual int call,
					// and a subclass calls this Java class's own implementation non-virtually.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getBaseColorDark);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBaseColorDark", "()I"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback slot for getBatchUserUpdatePeriodMs; its Func returns long to match the Java
		/// long result.
		/// </summary>
		static Delegate cb_getBatchUserUpdatePeriodMs;
		static Delegate GetGetBatchUserUpdatePeriodMsHandler ()
		{
			// Creates the delegate once; later calls reuse the stored instance.
			if (cb_getBatchUserUpdatePeriodMs == null)
				cb_getBatchUserUpdatePeriodMs = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetBatchUserUpdatePeriodMs);
			return cb_getBatchUserUpdatePeriodMs;
		}

		/// <summary>
		/// Returns the managed BatchUserUpdatePeriodMs of the peer found for native__this, back to
		/// the Java caller as a long.
		/// </summary>
		static long n_GetBatchUserUpdatePeriodMs (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Android.Sdk.Identity.AppConfig __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Identity.AppConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.BatchUserUpdatePeriodMs;
		}

		/// <summary>
		/// Cached ID for getBatchUserUpdatePeriodMs; the "()J" signature means no arguments and a
		/// 64-bit long result, so the Long call variants are used below.
		/// </summary>
		static IntPtr id_getBatchUserUpdatePeriodMs;
		public virtual unsafe long BatchUserUpdatePeriodMs {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.identity']/class[@name='AppConfig']/method[@name='getBatchUserUpdatePeriodMs' and count(parameter)=0]"
			[Register ("getBatchUserUpdatePeriodMs", "()J", "GetGetBatchUserUpdatePeriodMsHandler")]
			get {
				// First access looks up and stores the ID; later accesses reuse it.
				if (id_getBatchUserUpdatePeriodMs == IntPtr.Zero)
					id_getBatchUserUpdatePeriodMs = JNIEnv.GetMethodID (class_ref, "getBatchUserUpdatePeriodMs", "()J");
				try {

					// A plain wrapper calls the long getter virtually; a subclass calls this Java
					// class's own version non-virtually, so an override does not loop back into
					// itself.
					if (GetType () == ThresholdType)
						return JNIEnv.CallLongMethod  (Handle, id_getBatchUserUpdatePeriodMs);
					else
						return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBatchUserUpdatePeriodMs", "()J"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback slot for isAudioEnabled; the boolean Func matches the "()Z" result.
		/// </summary>
		static Delegate cb_isAudioEnabled;
		static Delegate GetIsAudioEnabledHandler ()
		{
			// Builds the wrapped delegate for n_IsAudioEnabled once and reuses it.
			if (cb_isAudioEnabled == null)
				cb_isAudioEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsAudioEnabled);
			return cb_isAudioEnabled;
		}

		/// <summary>
		/// Lets Java read a .NET override of IsAudioEnabled: it resolves the peer of native__this
		/// and returns its boolean.
		/// </summary>
		static bool n_IsAudioEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Android.Sdk.Identity.AppConfig __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Identity.AppConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsAudioEnabled;
		}

		/// <summary>
		/// Cached ID for isAudioEnabled; "()Z" means no arguments and a Java boolean result.
		/// </summary>
		static IntPtr id_isAudioEnabled;
		public virtual unsafe bool IsAudioEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.identity']/class[@name='AppConfig']/method[@name='isAudioEnabled' and count(parameter)=0]"
			[Register ("isAudioEnabled", "()Z", "GetIsAudioEnabledHandler")]
			get {
				// Resolved once from class_ref on the first read of any instance.
				if (id_isAudioEnabled == IntPtr.Zero)
					id_isAudioEnabled = JNIEnv.GetMethodID (class_ref, "isAudioEnabled", "()Z");
				try {

					// A plain wrapper calls the boolean method virtually; a subclass calls this
					// Java class's own version non-virtually.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isAudioEnabled);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isAudioEnabled", "()Z"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback slot for isFirstRequest, created on demand by GetIsFirstRequestHandler.
		/// </summary>
		static Delegate cb_isFirstRequest;
		static Delegate GetIsFirstRequestHandler ()
		{
			// Creates the delegate once and returns the cached one afterwards.
			if (cb_isFirstRequest == null)
				cb_isFirstRequest = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsFirstRequest);
			return cb_isFirstRequest;
		}

		/// <summary>
		/// Java-side calls to an overridden isFirstRequest arrive here and return the managed
		/// IsFirstRequest of the resolved peer.
		/// </summary>
		static bool n_IsFirstRequest (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Android.Sdk.Identity.AppConfig __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Identity.AppConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsFirstRequest;
		}

		/// <summary>
		/// Cached ID for isFirstRequest "()Z".
		/// </summary>
		static IntPtr id_isFirstRequest;
		public virtual unsafe bool IsFirstRequest {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.identity']/class[@name='AppConfig']/method[@name='isFirstRequest' and count(parameter)=0]"
			[Register ("isFirstRequest", "()Z", "GetIsFirstRequestHandler")]
			get {
				// Looked up on first use; zero marks "not yet resolved".
				if (id_isFirstRequest == IntPtr.Zero)
					id_isFirstRequest = JNIEnv.GetMethodID (class_ref, "isFirstRequest", "()Z");
				try {

					// Virtual call for a plain wrapper, non-virtual call into this Java class for
					// a .NET subclass.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isFirstRequest);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isFirstRequest", "()Z"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback slot for isInboundMessages, used when Java calls a .NET override.
		/// </summary>
		static Delegate cb_isInboundMessages;
		static Delegate GetIsInboundMessagesHandler ()
		{
			// Creates the delegate once; later calls hand back the same one.
			if (cb_isInboundMessages == null)
				cb_isInboundMessages = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsInboundMessages);
			return cb_isInboundMessages;
		}

		/// <summary>
		/// Resolves the managed peer of native__this and returns its IsInboundMessages value to
		/// Java.
		/// </summary>
		static bool n_IsInboundMessages (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Android.Sdk.Identity.AppConfig __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Identity.AppConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsInboundMessages;
		}

		/// <summary>
		/// Cached ID for isInboundMessages "()Z".
		/// </summary>
		static IntPtr id_isInboundMessages;
		public virtual unsafe bool IsInboundMessages {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.identity']/class[@name='AppConfig']/method[@name='isInboundMessages' and count(parameter)=0]"
			[Register ("isInboundMessages", "()Z", "GetIsInboundMessagesHandler")]
			get {
				// Lazily resolves the ID the first time any instance reads the property.
				if (id_isInboundMessages == IntPtr.Zero)
					id_isInboundMessages = JNIEnv.GetMethodID (class_ref, "isInboundMessages", "()Z");
				try {

					// Same virtual or non-virtual choice as the other boolean getters, based on
					// whether the runtime type is exactly AppConfig.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isInboundMessages);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isInboundMessages", "()Z"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback slot for isMetricsEnabled.
		/// </summary>
		static Delegate cb_isMetricsEnabled;
		static Delegate GetIsMetricsEnabledHandler ()
		{
			// Builds the delegate on first request only.
			if (cb_isMetricsEnabled == null)
				cb_isMetricsEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsMetricsEnabled);
			return cb_isMetricsEnabled;
		}

		/// <summary>
		/// Returns the .NET IsMetricsEnabled of the peer behind native__this as the Java boolean
		/// result.
		/// </summary>
		static bool n_IsMetricsEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Android.Sdk.Identity.AppConfig __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Identity.AppConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsMetricsEnabled;
		}

		/// <summary>
		/// Cached ID for isMetricsEnabled "()Z".
		/// </summary>
		static IntPtr id_isMetricsEnabled;
		public virtual unsafe bool IsMetricsEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.identity']/class[@name='AppConfig']/method[@name='isMetricsEnabled' and count(parameter)=0]"
			[Register ("isMetricsEnabled", "()Z", "GetIsMetricsEnabledHandler")]
			get {
				// First read fills the cache; later reads reuse the ID.
				if (id_isMetricsEnabled == IntPtr.Zero)
					id_isMetricsEnabled = JNIEnv.GetMethodID (class_ref, "isMetricsEnabled", "()Z");
				try {

					// A plain wrapper calls virtually; a subclass calls this Java class's own
					// implementation non-virtually.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isMetricsEnabled);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isMetricsEnabled", "()Z"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback slot for isReceivedFromServer.
		/// </summary>
		static Delegate cb_isReceivedFromServer;
		static Delegate GetIsReceivedFromServerHandler ()
		{
			// Creates the wrapped delegate once.
			if (cb_isReceivedFromServer == null)
				cb_isReceivedFromServer = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsReceivedFromServer);
			return cb_isReceivedFromServer;
		}

		/// <summary>
		/// Java-to-.NET bridge returning the managed IsReceivedFromServer of the resolved peer.
		/// </summary>
		static bool n_IsReceivedFromServer (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Android.Sdk.Identity.AppConfig __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Identity.AppConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsReceivedFromServer;
		}

		/// <summary>
		/// Cached ID for isReceivedFromServer "()Z".
		/// </summary>
		static IntPtr id_isReceivedFromServer;
		public virtual unsafe bool IsReceivedFromServer {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.identity']/class[@name='AppConfig']/method[@name='isReceivedFromServer' and count(parameter)=0]"
			[Register ("isReceivedFromServer", "()Z", "GetIsReceivedFromServerHandler")]
			get {
				// Resolved lazily and shared through the static field.
				if (id_isReceivedFromServer == IntPtr.Zero)
					id_isReceivedFromServer = JNIEnv.GetMethodID (class_ref, "isReceivedFromServer", "()Z");
				try {

					// Chooses a virtual or non-virtual boolean call the same way as the getters
					// above.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isReceivedFromServer);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isReceivedFromServer", "()Z"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback slot for getLocale; its Func returns IntPtr because the Java result is an
		/// object reference, not a primitive.
		/// </summary>
		static Delegate cb_getLocale;
		static Delegate GetGetLocaleHandler ()
		{
			// Creates the delegate once and caches it.
			if (cb_getLocale == null)
				cb_getLocale = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLocale);
			return cb_getLocale;
		}

		/// <summary>
		/// Returns a string to Java: NewString turns the managed Locale value into a new Java
		/// string and passes its reference back to the Java caller.
		/// </summary>
		static IntPtr n_GetLocale (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Android.Sdk.Identity.AppConfig __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Identity.AppConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Locale);
		}

		/// <summary>
		/// Cached ID for getLocale; "()Ljava/lang/String;" means no arguments and a
		/// java.lang.String result.
		/// </summary>
		static IntPtr id_getLocale;
		public virtual unsafe string Locale {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.identity']/class[@name='AppConfig']/method[@name='getLocale' and count(parameter)=0]"
			[Register ("getLocale", "()Ljava/lang/String;", "GetGetLocaleHandler")]
			get {
				// Looked up on the first read only.
				if (id_getLocale == IntPtr.Zero)
					id_getLocale = JNIEnv.GetMethodID (class_ref, "getLocale", "()Ljava/lang/String;");
				try {

					// The object call returns a local reference; GetString turns it into a .NET
					// string, and TransferLocalRef hands that reference over so it is released
					// after the conversion.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getLocale), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLocale", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback slot for getName, returning a Java object reference as IntPtr.
		/// </summary>
		static Delegate cb_getName;
		static Delegate GetGetNameHandler ()
		{
			// Builds the delegate for n_GetName on first request.
			if (cb_getName == null)
				cb_getName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetName);
			return cb_getName;
		}

		/// <summary>
		/// Turns the managed Name of the resolved peer into a Java string for the Java caller.
		/// </summary>
		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Android.Sdk.Identity.AppConfig __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Identity.AppConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Name);
		}

		/// <summary>
		/// Cached ID for getName with a java.lang.String result.
		/// </summary>
		static IntPtr id_getName;
		public virtual unsafe string Name {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.identity']/class[@name='AppConfig']/method[@name='getName' and count(parameter)=0]"
			[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
			get {
				// Lazy one-time lookup into the static field.
				if (id_getName == IntPtr.Zero)
					id_getName = JNIEnv.GetMethodID (class_ref, "getName", "()Ljava/lang/String;");
				try {

					// Same string path as Locale: call by object, convert to a .NET string, and
					// take over the local reference.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getName), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback slot for getNewSessionThresholdMs, returning a Java long.
		/// </summary>
		static Delegate cb_getNewSessionThresholdMs;
		static Delegate GetGetNewSessionThresholdMsHandler ()
		{
			// Creates the delegate once and reuses it.
			if (cb_getNewSessionThresholdMs == null)
				cb_getNewSessionThresholdMs = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetNewSessionThresholdMs);
			return cb_getNewSessionThresholdMs;
		}

		/// <summary>
		/// Returns the managed NewSessionThresholdMs of the peer found for native__this.
		/// </summary>
		static long n_GetNewSessionThresholdMs (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Android.Sdk.Identity.AppConfig __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Identity.AppConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.NewSessionThresholdMs;
		}

		/// <summary>
		/// Cached ID for getNewSessionThresholdMs "()J", a long result.
		/// </summary>
		static IntPtr id_getNewSessionThresholdMs;
		public virtual unsafe long NewSessionThresholdMs {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.identity']/class[@name='AppConfig']/method[@name='getNewSessionThresholdMs' and count(parameter)=0]"
			[Register ("getNewSessionThresholdMs", "()J", "GetGetNewSessionThresholdMsHandler")]
			get {
				// Resolved only on the first read.
				if (id_getNewSessionThresholdMs == IntPtr.Zero)
					id_getNewSessionThresholdMs = JNIEnv.GetMethodID (class_ref, "getNewSessionThresholdMs", "()J");
				try {

					// A plain wrapper makes a virtual long call; a subclass calls this Java
					// class's own version non-virtually.
					if (GetType () == ThresholdType)
						return JNIEnv.CallLongMethod  (Handle, id_getNewSessionThresholdMs);
					else
						return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getNewSessionThresholdMs", "()J"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback slot for getRateLimitCount, an int getter.
		/// </summary>
		static Delegate cb_getRateLimitCount;
		static Delegate GetGetRateLimitCountHandler ()
		{
			// Builds the delegate on first request only.
			if (cb_getRateLimitCount == null)
				cb_getRateLimitCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetRateLimitCount);
			return cb_getRateLimitCount;
		}

		/// <summary>
		/// Returns the .NET RateLimitCount of the resolved peer as the Java int.
		/// </summary>
		static int n_GetRateLimitCount (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Android.Sdk.Identity.AppConfig __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Identity.AppConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.RateLimitCount;
		}

		/// <summary>
		/// Cached ID for getRateLimitCount "()I".
		/// </summary>
		static IntPtr id_getRateLimitCount;
		public virtual unsafe int RateLimitCount {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.identity']/class[@name='AppConfig']/method[@name='getRateLimitCount' and count(parameter)=0]"
			[Register ("getRateLimitCount", "()I", "GetGetRateLimitCountHandler")]
			get {
				// First access looks the ID up; later ones reuse it.
				if (id_getRateLimitCount == IntPtr.Zero)
					id_getRateLimitCount = JNIEnv.GetMethodID (class_ref, "getRateLimitCount", "()I");
				try {

					// Int call, virtual for a plain wrapper and non-virtual for a .NET subclass.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getRateLimitCount);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRateLimitCount", "()I"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback slot for getRateLimitPeriodMs, a long getter.
		/// </summary>
		static Delegate cb_getRateLimitPeriodMs;
		static Delegate GetGetRateLimitPeriodMsHandler ()
		{
			// Creates the delegate once.
			if (cb_getRateLimitPeriodMs == null)
				cb_getRateLimitPeriodMs = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetRateLimitPeriodMs);
			return cb_getRateLimitPeriodMs;
		}

		/// <summary>
		/// Returns the managed RateLimitPeriodMs of the peer to the Java caller.
		/// </summary>
		static long n_GetRateLimitPeriodMs (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Android.Sdk.Identity.AppConfig __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Identity.AppConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.RateLimitPeriodMs;
		}

		/// <summary>
		/// Cached ID for getRateLimitPeriodMs "()J".
		/// </summary>
		static IntPtr id_getRateLimitPeriodMs;
		public virtual unsafe long RateLimitPeriodMs {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.identity']/class[@name='AppConfig']/method[@name='getRateLimitPeriodMs' and count(parameter)=0]"
			[Register ("getRateLimitPeriodMs", "()J", "GetGetRateLimitPeriodMsHandler")]
			get {
				// Lazily resolved and kept for all instances.
				if (id_getRateLimitPeriodMs == IntPtr.Zero)
					id_getRateLimitPeriodMs = JNIEnv.GetMethodID (class_ref, "getRateLimitPeriodMs", "()J");
				try {

					// Long call; the non-virtual branch targets ThresholdClass so a subclass
					// override is not re-entered.
					if (GetType () == ThresholdType)
						return JNIEnv.CallLongMethod  (Handle, id_getRateLimitPeriodMs);
					else
						return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRateLimitPeriodMs", "()J"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback slot for getSoftResetTimeoutMs.
		/// </summary>
		static Delegate cb_getSoftResetTimeoutMs;
		static Delegate GetGetSoftResetTimeoutMsHandler ()
		{
			// Builds the delegate on first request.
			if (cb_getSoftResetTimeoutMs == null)
				cb_getSoftResetTimeoutMs = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetSoftResetTimeoutMs);
			return cb_getSoftResetTimeoutMs;
		}

		/// <summary>
		/// Returns the managed SoftResetTimeoutMs of the resolved peer as a Java long.
		/// </summary>
		static long n_GetSoftResetTimeoutMs (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Android.Sdk.Identity.AppConfig __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Identity.AppConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SoftResetTimeoutMs;
		}

		/// <summary>
		/// Cached ID for getSoftResetTimeoutMs "()J".
		/// </summary>
		static IntPtr id_getSoftResetTimeoutMs;
		public virtual unsafe long SoftResetTimeoutMs {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.identity']/class[@name='AppConfig']/method[@name='getSoftResetTimeoutMs' and count(parameter)=0]"
			[Register ("getSoftResetTimeoutMs", "()J", "GetGetSoftResetTimeoutMsHandler")]
			get {
				// Looked up once, on the first read.
				if (id_getSoftResetTimeoutMs == IntPtr.Zero)
					id_getSoftResetTimeoutMs = JNIEnv.GetMethodID (class_ref, "getSoftResetTimeoutMs", "()J");
				try {

					// A virtual or non-virtual long call, chosen by the exact runtime type.
					if (GetType () == ThresholdType)
						return JNIEnv.CallLongMethod  (Handle, id_getSoftResetTimeoutMs);
					else
						return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSoftResetTimeoutMs", "()J"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback slot for getTeamProfileBio, a string getter.
		/// </summary>
		static Delegate cb_getTeamProfileBio;
		static Delegate GetGetTeamProfileBioHandler ()
		{
			// Creates the delegate for n_GetTeamProfileBio once.
			if (cb_getTeamProfileBio == null)
				cb_getTeamProfileBio = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTeamProfileBio);
			return cb_getTeamProfileBio;
		}

		/// <summary>
		/// Turns the managed TeamProfileBio into a new Java string for the Java caller.
		/// </summary>
		static IntPtr n_GetTeamProfileBio (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Android.Sdk.Identity.AppConfig __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Identity.AppConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.TeamProfileBio);
		}

		/// <summary>
		/// Cached ID for getTeamProfileBio returning java.lang.String.
		/// </summary>
		static IntPtr id_getTeamProfileBio;
		public virtual unsafe string TeamProfileBio {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.identity']/class[@name='AppConfig']/method[@name='getTeamProfileBio' and count(parameter)=0]"
			[Register ("getTeamProfileBio", "()Ljava/lang/String;", "GetGetTeamProfileBioHandler")]
			get {
				// First read fills the cache.
				if (id_getTeamProfileBio == IntPtr.Zero)
					id_getTeamProfileBio = JNIEnv.GetMethodID (class_ref, "getTeamProfileBio", "()Ljava/lang/String;");
				try {

					// Converts the returned Java string to .NET and takes over its local
					// reference, as with Locale and Name.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getTeamProfileBio), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTeamProfileBio", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback slot for getUserUpdateCacheMaxAgeMs, a long getter.
		/// </summary>
		static Delegate cb_getUserUpdateCacheMaxAgeMs;
		static Delegate GetGetUserUpdateCacheMaxAgeMsHandler ()
		{
			// Builds the delegate once and reuses it.
			if (cb_getUserUpdateCacheMaxAgeMs == null)
				cb_getUserUpdateCacheMaxAgeMs = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetUserUpdateCacheMaxAgeMs);
			return cb_getUserUpdateCacheMaxAgeMs;
		}

		/// <summary>
		/// Returns the managed UserUpdateCacheMaxAgeMs of the peer behind native__this.
		/// </summary>
		static long n_GetUserUpdateCacheMaxAgeMs (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Android.Sdk.Identity.AppConfig __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Identity.AppConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.UserUpdateCacheMaxAgeMs;
		}

		/// <summary>
		/// Cached ID for getUserUpdateCacheMaxAgeMs "()J".
		/// </summary>
		static IntPtr id_getUserUpdateCacheMaxAgeMs;
		public virtual unsafe long UserUpdateCacheMaxAgeMs {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.identity']/class[@name='AppConfig']/method[@name='getUserUpdateCacheMaxAgeMs' and count(parameter)=0]"
			[Register ("getUserUpdateCacheMaxAgeMs", "()J", "GetGetUserUpdateCacheMaxAgeMsHandler")]
			get {
				// Resolved lazily into the static field.
				if (id_getUserUpdateCacheMaxAgeMs == IntPtr.Zero)
					id_getUserUpdateCacheMaxAgeMs = JNIEnv.GetMethodID (class_ref, "getUserUpdateCacheMaxAgeMs", "()J");
				try {

					// Long call, virtual for a plain wrapper and non-virtual for a subclass.
					if (GetType () == ThresholdType)
						return JNIEnv.CallLongMethod  (Handle, id_getUserUpdateCacheMaxAgeMs);
					else
						return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUserUpdateCacheMaxAgeMs", "()J"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback slot for getWallpaper, a string getter.
		/// </summary>
		static Delegate cb_getWallpaper;
		static Delegate GetGetWallpaperHandler ()
		{
			// Creates the delegate for n_GetWallpaper on first request.
			if (cb_getWallpaper == null)
				cb_getWallpaper = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetWallpaper);
			return cb_getWallpaper;
		}

		/// <summary>
		/// Turns the managed Wallpaper value into a Java string for the Java caller.
		/// </summary>
		static IntPtr n_GetWallpaper (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Android.Sdk.Identity.AppConfig __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Identity.AppConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Wallpaper);
		}

		/// <summary>
		/// Cached ID for getWallpaper returning java.lang.String.
		/// </summary>
		static IntPtr id_getWallpaper;
		public virtual unsafe string Wallpaper {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.identity']/class[@name='AppConfig']/method[@name='getWallpaper' and count(parameter)=0]"
			[Register ("getWallpaper", "()Ljava/lang/String;", "GetGetWallpaperHandler")]
			get {
				// Looked up once and then reused.
				if (id_getWallpaper == IntPtr.Zero)
					id_getWallpaper = JNIEnv.GetMethodID (class_ref, "getWallpaper", "()Ljava/lang/String;");
				try {

					// Same string conversion and reference takeover as the other string getters.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getWallpaper), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getWallpaper", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback slot for backgroundRequestsDisabled, which is bound as a method rather than a
		/// property.
		/// </summary>
		static Delegate cb_backgroundRequestsDisabled;
		static Delegate GetBackgroundRequestsDisabledHandler ()
		{
			// Creates the delegate once and caches it.
			if (cb_backgroundRequestsDisabled == null)
				cb_backgroundRequestsDisabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_BackgroundRequestsDisabled);
			return cb_backgroundRequestsDisabled;
		}

		/// <summary>
		/// Lets Java reach a .NET override: it calls the managed BackgroundRequestsDisabled() on
		/// the resolved peer and returns the boolean.
		/// </summary>
		static bool n_BackgroundRequestsDisabled (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Android.Sdk.Identity.AppConfig __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Identity.AppConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.BackgroundRequestsDisabled ();
		}

		/// <summary>
		/// Cached ID for backgroundRequestsDisabled "()Z".
		/// </summary>
		static IntPtr id_backgroundRequestsDisabled;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.identity']/class[@name='AppConfig']/method[@name='backgroundRequestsDisabled' and count(parameter)=0]"
		[Register ("backgroundRequestsDisabled", "()Z", "GetBackgroundRequestsDisabledHandler")]
		public virtual unsafe bool BackgroundRequestsDisabled ()
		{
			// Resolved on the first call only.
			if (id_backgroundRequestsDisabled == IntPtr.Zero)
				id_backgroundRequestsDisabled = JNIEnv.GetMethodID (class_ref, "backgroundRequestsDisabled", "()Z");
			try {

				// Boolean call, virtual for a plain wrapper and non-virtual into this Java class
				// for a subclass.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_backgroundRequestsDisabled);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "backgroundRequestsDisabled", "()Z"));
			} finally {
			}
		}

		/// <summary>
		/// Callback slot for resetRealTimeConfig; it is an Action because the Java method returns
		/// void.
		/// </summary>
		static Delegate cb_resetRealTimeConfig;
		static Delegate GetResetRealTimeConfigHandler ()
		{
			// Builds the delegate once.
			if (cb_resetRealTimeConfig == null)
				cb_resetRealTimeConfig = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ResetRealTimeConfig);
			return cb_resetRealTimeConfig;
		}

		/// <summary>
		/// Forwards a Java call to the managed ResetRealTimeConfig() of the resolved peer; nothing
		/// is returned.
		/// </summary>
		static void n_ResetRealTimeConfig (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Android.Sdk.Identity.AppConfig __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Identity.AppConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ResetRealTimeConfig ();
		}

		/// <summary>
		/// Cached ID for resetRealTimeConfig; "()V" means no arguments and no result.
		/// </summary>
		static IntPtr id_resetRealTimeConfig;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.identity']/class[@name='AppConfig']/method[@name='resetRealTimeConfig' and count(parameter)=0]"
		[Register ("resetRealTimeConfig", "()V", "GetResetRealTimeConfigHandler")]
		public virtual unsafe void ResetRealTimeConfig ()
		{
			// Looked up lazily on the first call.
			if (id_resetRealTimeConfig == IntPtr.Zero)
				id_resetRealTimeConfig = JNIEnv.GetMethodID (class_ref, "resetRealTimeConfig", "()V");
			try {

				// Uses the Void call variants; a subclass still goes non-virtual so its override
				// can call this base behaviour without re-entering itself.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_resetRealTimeConfig);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "resetRealTimeConfig", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Callback slot for the link flag method, a boolean method rather than a property.
		/// </summary>
		static Delegate cb_shouldShowIntercomLink;
		static Delegate GetShouldShowIntercomLinkHandler ()
		{
			// Creates the delegate once.
			if (cb_shouldShowIntercomLink == null)
				cb_shouldShowIntercomLink = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_ShouldShowIntercomLink);
			return cb_shouldShowIntercomLink;
		}

		/// <summary>
		/// Returns the managed override's result for the resolved peer to the Java caller.
		/// </summary>
		static bool n_ShouldShowIntercomLink (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Android.Sdk.Identity.AppConfig __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Identity.AppConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ShouldShowIntercomLink ();
		}

		/// <summary>
		/// Cached ID for the link flag method "()Z".
		/// </summary>
		static IntPtr id_shouldShowIntercomLink;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.identity']/class[@name='AppConfig']/method[@name='shouldShowIntercomLink' and count(parameter)=0]"
		[Register ("shouldShowIntercomLink", "()Z", "GetShouldShowIntercomLinkHandler")]
		public virtual unsafe bool ShouldShowIntercomLink ()
		{
			// Resolved on the first call only.
			if (id_shouldShowIntercomLink == IntPtr.Zero)
				id_shouldShowIntercomLink = JNIEnv.GetMethodID (class_ref, "shouldShowIntercomLink", "()Z");
			try {

				// Boolean call, virtual or non-virtual by the exact runtime type, like
				// BackgroundRequestsDisabled.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_shouldShowIntercomLink);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "shouldShowIntercomLink", "()Z"));
			} finally {
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='io.intercom.android.sdk.identity']/interface[@name='AppConfig.Provider']"
		[Register ("io/intercom/android/sdk/identity/AppConfig$Provider", "", "IO.Intercom.Android.Sdk.Identity.AppConfig/IProviderInvoker")]
		public interface IProvider : global::Android.Runtime.IJavaObject {

			/// <summary>
			/// The single member of the provider contract: a getter that returns an AppConfig. Its
			/// Register attribute names the invoker's handler so Java can reach a .NET
			/// implementation.
			/// </summary>
			global::IO.Intercom.Android.Sdk.Identity.AppConfig AppConfig {
				// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.identity']/interface[@name='AppConfig.Provider']/method[@name='getAppConfig' and count(parameter)=0]"
				[Register ("getAppConfig", "()Lio/intercom/android/sdk/identity/AppConfig;", "GetGetAppConfigHandler:IO.Intercom.Android.Sdk.Identity.AppConfig/IProviderInvoker, IntercomBinding_Droid")]
				get;
			}
		}

		/// <summary>
		/// Wraps a Java object that implements the provider interface so .NET code can use it as
		/// IProvider; unlike AppConfig it uses the handle's own runtime class, not a fixed class.
		/// </summary>
		[global::Android.Runtime.Register ("io/intercom/android/sdk/identity/AppConfig$Provider", DoNotGenerateAcw=true)]
		internal class IProviderInvoker : global::Java.Lang.Object, global::IO.Intercom.Android.Sdk.Identity.AppConfig.IProvider {

			/// <summary>
			/// The interface's Java class, resolved once when the type initializes; Validate uses
			/// it for instance checks.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("io/intercom/android/sdk/identity/AppConfig$Provider");

			/// <summary>
			/// Global reference to the wrapped object's actual Java class. It is kept per instance
			/// because different implementers have different classes, and it is released in
			/// Dispose.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Validate runs before the base constructor takes over the handle, so a wrong-typed
			/// handle throws before any wrapper exists.
			/// </summary>
			public IProviderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference; it is promoted to a global one so it
				// stays valid past this call, and the local one is then deleted.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Points the base class at the implementing object's own class instead of the
			/// interface class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// The invoker's own type, so the base threshold checks treat it as the exact bound
			/// type.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (IProviderInvoker); }
			}

			/// <summary>
			/// Hides the base GetObject so callers get the result typed as IProvider, reusing an
			/// existing peer or creating an invoker for the handle.
			/// </summary>
			public static new global::IO.Intercom.Android.Sdk.Identity.AppConfig.IProvider GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Identity.AppConfig.IProvider> (handle, transfer);
			}

			/// <summary>
			/// Checks that the handle's object implements the provider interface. For example, a
			/// handle to an unrelated Java object makes IsInstanceOf false, and the exception names
			/// that object's class and the expected interface.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "io.intercom.android.sdk.identity.AppConfig.Provider"));
				return handle;
			}

			/// <summary>
			/// Releases the global class reference before the base disposal. Zeroing it means a
			/// second Dispose skips DeleteGlobalRef instead of deleting the same reference twice.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (class_ref);
				class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Callback slot used when Java calls getAppConfig on a .NET class implementing
			/// IProvider.
			/// </summary>
			static Delegate cb_getAppConfig;
			static Delegate GetGetAppConfigHandler ()
			{
				// Creates the delegate once; the Register attribute on IProvider.AppConfig names
				// this factory.
				if (cb_getAppConfig == null)
					cb_getAppConfig = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAppConfig);
				return cb_getAppConfig;
			}

			/// <summary>
			/// Resolves the .NET implementer behind native__this, reads its AppConfig, and hands
			/// Java a local reference to that object's Java peer.
			/// </summary>
			static IntPtr n_GetAppConfig (IntPtr jnienv, IntPtr native__this)
			{
				global::IO.Intercom.Android.Sdk.Identity.AppConfig.IProvider __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Identity.AppConfig.IProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.AppConfig);
			}

			/// <summary>
			/// Per-instance method ID cache, since each invoker may wrap a different implementing
			/// class and the ID is looked up on that instance's class_ref.
			/// </summary>
			IntPtr id_getAppConfig;
			public unsafe global::IO.Intercom.Android.Sdk.Identity.AppConfig AppConfig {
				get {
					// First read on this invoker resolves getAppConfig on the implementing class;
					// later reads reuse it.
					if (id_getAppConfig == IntPtr.Zero)
						id_getAppConfig = JNIEnv.GetMethodID (class_ref, "getAppConfig", "()Lio/intercom/android/sdk/identity/AppConfig;");
					// Always makes a virtual call, then wraps the returned Java object as
					// AppConfig. TransferLocalRef gives the wrapper ownership of the local
					// reference the call returned.
					return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Identity.AppConfig> (JNIEnv.CallObjectMethod  (Handle, id_getAppConfig), JniHandleOwnership.TransferLocalRef);
				}
			}
		}
	}
}
