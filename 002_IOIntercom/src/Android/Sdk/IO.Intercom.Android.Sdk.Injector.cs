/*
 * Exposes the Java class io/intercom/android/sdk/Injector to managed code through JNI, with each
 * instance wrapping one Java object through its Java.Lang.Object handle. Calls from managed code
 * to Java go through the property getters and the static Init and Get methods. Each looks up a JNI
 * method ID once, caches it in a static field, invokes the Java method and wraps the returned
 * reference with GetObject. Calls from Java to managed code go the other way, through the n_
 * callbacks that the Get…Handler methods expose as cached delegates, so Java reaches a managed
 * subclass's override. ThresholdType and ThresholdClass choose between virtual and nonvirtual
 * calls, so that a subclass calling base does not loop back into itself.
 */
using System;
using Android.Runtime;

namespace IO.Intercom.Android.Sdk {
	// Metadata.xml XPath class reference: path="/api/package[@name='io.intercom.android.sdk']/class[@name='Injector']"
	[global::Android.Runtime.Register ("io/intercom/android/sdk/Injector", DoNotGenerateAcw=true)]
	public class Injector : global::Java.Lang.Object, global::IO.Intercom.Android.Sdk.Api.Api.IProvider {
		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists. transfer states whether
		/// this wrapper takes over the passed reference (TransferLocalRef) or only borrows it
		/// (DoNotTransfer).
		/// </summary>
		protected Injector (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Constructor method ID, looked up on the first construction of an exact Injector and
		/// reused afterwards.
		/// </summary>
		static IntPtr id_ctor_Landroid_app_Application_Lio_intercom_android_sdk_identity_AppIdentity_Lio_intercom_android_sdk_identity_UserIdentity_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.intercom.android.sdk']/class[@name='Injector']/constructor[@name='Injector' and count(parameter)=3 and parameter[1][@type='android.app.Application'] and parameter[2][@type='io.intercom.android.sdk.identity.AppIdentity'] and parameter[3][@type='io.intercom.android.sdk.identity.UserIdentity']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/app/Application;Lio/intercom/android/sdk/identity/AppIdentity;Lio/intercom/android/sdk/identity/UserIdentity;)V", "")]
		unsafe protected Injector (global::Android.App.Application p0, global::IO.Intercom.Android.Sdk.Identity.AppIdentity p1, global::IO.Intercom.Android.Sdk.Identity.UserIdentity p2)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java peer was already attached to this wrapper before this
			// body ran. Creating a second Java object is skipped, so the wrapper never swaps to a
			// different Java instance.
			if (Handle != IntPtr.Zero)
				return;

			// Each argument becomes its own JNI local reference. The nested try/finally blocks
			// release them in reverse order whether construction succeeds or throws, so no local
			// ref outlives the call.
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			try {
				IntPtr native_p1 = JNIEnv.ToLocalJniHandle (p1);
				try {
					IntPtr native_p2 = JNIEnv.ToLocalJniHandle (p2);
					try {

						// For a managed subclass, the Java object is created from the Java class
						// that matches GetType(), using the same descriptor. This lets Java-side
						// overrides route back to the subclass.
						if (GetType () != typeof (Injector)) {
							SetHandle (
									global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/app/Application;Lio/intercom/android/sdk/identity/AppIdentity;Lio/intercom/android/sdk/identity/UserIdentity;)V", new JValue (native_p0), new JValue (native_p1), new JValue (native_p2)),
									JniHandleOwnership.TransferLocalRef);
							// Creation happens in two steps. StartCreateInstance allocates the
							// object so that SetHandle can bind it to this wrapper first, and
							// FinishCreateInstance then runs the Java constructor. Any callback
							// the constructor makes into managed code therefore finds this
							// instance already bound.
							global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/app/Application;Lio/intercom/android/sdk/identity/AppIdentity;Lio/intercom/android/sdk/identity/UserIdentity;)V", new JValue (native_p0), new JValue (native_p1), new JValue (native_p2));
							return;
						}

						// The descriptor
						// (Landroid/app/Application;Lio/intercom/android/sdk/identity/AppIdentity;Lio/intercom/android/sdk/identity/UserIdentity;)V
						// reads as three object arguments in that order and a void return.
						if (id_ctor_Landroid_app_Application_Lio_intercom_android_sdk_identity_AppIdentity_Lio_intercom_android_sdk_identity_UserIdentity_ == IntPtr.Zero)
							id_ctor_Landroid_app_Application_Lio_intercom_android_sdk_identity_AppIdentity_Lio_intercom_android_sdk_identity_UserIdentity_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/app/Application;Lio/intercom/android/sdk/identity/AppIdentity;Lio/intercom/android/sdk/identity/UserIdentity;)V");
						// The same two-step creation for a plain Injector, using the cached
						// constructor ID on class_ref. SetHandle takes ownership of the returned
						// local ref.
						SetHandle (
								global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_app_Application_Lio_intercom_android_sdk_identity_AppIdentity_Lio_intercom_android_sdk_identity_UserIdentity_, new JValue (native_p0), new JValue (native_p1), new JValue (native_p2)),
								JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_app_Application_Lio_intercom_android_sdk_identity_AppIdentity_Lio_intercom_android_sdk_identity_UserIdentity_, new JValue (native_p0), new JValue (native_p1), new JValue (native_p2));
					} finally {
						// Only the temporary JNI local references are dropped here; the managed
						// argument objects and their own handles are left alone.
						JNIEnv.DeleteLocalRef (native_p2);
					}
				} finally {
					JNIEnv.DeleteLocalRef (native_p1);
				}
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
		/// <summary>
		/// Holds the delegate for the Java-to-managed getApi callback. It is created once and kept
		/// in a static field, so the delegate stays reachable for as long as Java may call it.
		/// </summary>
		static Delegate cb_getApi;
		#pragma warning disable 0169
		/// <summary>
		/// This method is named as the third argument of the Register attribute on the Api getter,
		/// which is how the runtime finds it when hooking up a subclass's Java peer.
		/// JNINativeWrapper.CreateDelegate wraps n_GetApi so that managed exceptions are handled at
		/// the JNI boundary.
		/// </summary>
		static Delegate GetGetApiHandler ()
		{
			if (cb_getApi == null)
				cb_getApi = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetApi);
			return cb_getApi;
		}

		/// <summary>
		/// Java calls this when getApi runs on the Java peer of a managed subclass. jnienv is the
		/// JNI environment and native__this is the Java receiver.
		/// </summary>
		static IntPtr n_GetApi (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because native__this belongs to the Java caller. The lookup
			// yields the managed wrapper bound to that Java object, whose virtual Api may be a
			// subclass override.
			global::IO.Intercom.Android.Sdk.Injector __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Injector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The result goes back as a new local ref, which becomes the Java caller's to manage.
			return JNIEnv.ToLocalJniHandle (__this.Api);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Method ID for getApi on the Injector class, filled in lazily by the getter below.
		/// </summary>
		static IntPtr id_getApi;
		/// <summary>
		/// Reads getApi on the Java object. The descriptor ()Lio/intercom/android/sdk/api/Api;
		/// means no arguments and an Api object as the result.
		/// </summary>
		public virtual unsafe global::IO.Intercom.Android.Sdk.Api.Api Api {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk']/class[@name='Injector']/method[@name='getApi' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getApi", "()Lio/intercom/android/sdk/api/Api;", "GetGetApiHandler")]
			get {
				// The first access looks the ID up on class_ref; later accesses reuse it.
				if (id_getApi == IntPtr.Zero)
					id_getApi = JNIEnv.GetMethodID (class_ref, "getApi", "()Lio/intercom/android/sdk/api/Api;");
				try {

					// For an exact Injector a normal virtual call is made. For a subclass, an
					// override calling base.Api would reach Java, which dispatches back to
					// n_GetApi and the override again. CallNonvirtualObjectMethod on
					// ThresholdClass pins the call to Injector's own getApi instead. GetObject
					// with TransferLocalRef takes over the returned local ref.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Api.Api> (JNIEnv.CallObjectMethod (Handle, id_getApi), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Api.Api> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getApi", "()Lio/intercom/android/sdk/api/Api;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		/// <summary>
		/// Delegate cache for the getAppIdentity callback, created lazily the same way as
		/// cb_getApi.
		/// </summary>
		static Delegate cb_getAppIdentity;
		#pragma warning disable 0169
		static Delegate GetGetAppIdentityHandler ()
		{
			if (cb_getAppIdentity == null)
				cb_getAppIdentity = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAppIdentity);
			return cb_getAppIdentity;
		}

		/// <summary>
		/// Bridges Java's getAppIdentity to the managed AppIdentity property. It borrows
		/// native__this and returns a new local ref to the result.
		/// </summary>
		static IntPtr n_GetAppIdentity (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Android.Sdk.Injector __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Injector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AppIdentity);
		}
		#pragma warning restore 0169

		static IntPtr id_getAppIdentity;
		/// <summary>
		/// Reads getAppIdentity from the Java object. The managed type is the same one the
		/// constructor takes as its second argument.
		/// </summary>
		public virtual unsafe global::IO.Intercom.Android.Sdk.Identity.AppIdentity AppIdentity {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk']/class[@name='Injector']/method[@name='getAppIdentity' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getAppIdentity", "()Lio/intercom/android/sdk/identity/AppIdentity;", "GetGetAppIdentityHandler")]
			get {
				if (id_getAppIdentity == IntPtr.Zero)
					id_getAppIdentity = JNIEnv.GetMethodID (class_ref, "getAppIdentity", "()Lio/intercom/android/sdk/identity/AppIdentity;");
				try {

					// Same dispatch rule as Api: a virtual call for an exact Injector, and a
					// nonvirtual call through ThresholdClass for subclasses, so that base calls
					// terminate.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Identity.AppIdentity> (JNIEnv.CallObjectMethod (Handle, id_getAppIdentity), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Identity.AppIdentity> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAppIdentity", "()Lio/intercom/android/sdk/identity/AppIdentity;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		/// <summary>
		/// Delegate cache for the getApplication callback.
		/// </summary>
		static Delegate cb_getApplication;
		#pragma warning disable 0169
		static Delegate GetGetApplicationHandler ()
		{
			if (cb_getApplication == null)
				cb_getApplication = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetApplication);
			return cb_getApplication;
		}

		/// <summary>
		/// Java-to-managed bridge for getApplication; it returns the managed Application property
		/// as a local ref.
		/// </summary>
		static IntPtr n_GetApplication (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Android.Sdk.Injector __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Injector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Application);
		}
		#pragma warning restore 0169

		static IntPtr id_getApplication;
		/// <summary>
		/// Reads getApplication, whose descriptor ()Landroid/app/Application; returns the platform
		/// Application type.
		/// </summary>
		public virtual unsafe global::Android.App.Application Application {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk']/class[@name='Injector']/method[@name='getApplication' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getApplication", "()Landroid/app/Application;", "GetGetApplicationHandler")]
			get {
				if (id_getApplication == IntPtr.Zero)
					id_getApplication = JNIEnv.GetMethodID (class_ref, "getApplication", "()Landroid/app/Application;");
				try {

					// GetObject hands back the managed peer already registered for that Java
					// object when one exists, so a custom managed Application subclass comes back
					// as itself rather than as a fresh wrapper.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Android.App.Application> (JNIEnv.CallObjectMethod (Handle, id_getApplication), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Android.App.Application> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getApplication", "()Landroid/app/Application;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		/// <summary>
		/// Delegate cache for the getDeDuper callback.
		/// </summary>
		static Delegate cb_getDeDuper;
		#pragma warning disable 0169
		static Delegate GetGetDeDuperHandler ()
		{
			if (cb_getDeDuper == null)
				cb_getDeDuper = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDeDuper);
			return cb_getDeDuper;
		}

		/// <summary>
		/// Bridges Java's getDeDuper to the managed DeDuper property, borrowing native__this as the
		/// other callbacks do.
		/// </summary>
		static IntPtr n_GetDeDuper (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Android.Sdk.Injector __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Injector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.DeDuper);
		}
		#pragma warning restore 0169

		static IntPtr id_getDeDuper;
		/// <summary>
		/// Reads getDeDuper, which returns an object from the io/intercom/android/sdk/api package.
		/// </summary>
		public virtual unsafe global::IO.Intercom.Android.Sdk.Api.DeDuper DeDuper {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk']/class[@name='Injector']/method[@name='getDeDuper' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getDeDuper", "()Lio/intercom/android/sdk/api/DeDuper;", "GetGetDeDuperHandler")]
			get {
				if (id_getDeDuper == IntPtr.Zero)
					id_getDeDuper = JNIEnv.GetMethodID (class_ref, "getDeDuper", "()Lio/intercom/android/sdk/api/DeDuper;");
				try {

					// The ID cached in id_getDeDuper serves only the virtual branch; the subclass
					// branch looks up the ID on ThresholdClass on each call.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Api.DeDuper> (JNIEnv.CallObjectMethod (Handle, id_getDeDuper), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Api.DeDuper> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDeDuper", "()Lio/intercom/android/sdk/api/DeDuper;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		/// <summary>
		/// Delegate cache for the getMetricsStore callback.
		/// </summary>
		static Delegate cb_getMetricsStore;
		#pragma warning disable 0169
		static Delegate GetGetMetricsStoreHandler ()
		{
			if (cb_getMetricsStore == null)
				cb_getMetricsStore = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMetricsStore);
			return cb_getMetricsStore;
		}

		/// <summary>
		/// Bridges Java's getMetricsStore to the managed MetricsStore property.
		/// </summary>
		static IntPtr n_GetMetricsStore (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Android.Sdk.Injector __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Injector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.MetricsStore);
		}
		#pragma warning restore 0169

		static IntPtr id_getMetricsStore;
		/// <summary>
		/// Reads getMetricsStore, returning the managed wrapper for the Java MetricsStore object.
		/// </summary>
		public virtual unsafe global::IO.Intercom.Android.Sdk.Metrics.MetricsStore MetricsStore {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk']/class[@name='Injector']/method[@name='getMetricsStore' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getMetricsStore", "()Lio/intercom/android/sdk/metrics/MetricsStore;", "GetGetMetricsStoreHandler")]
			get {
				if (id_getMetricsStore == IntPtr.Zero)
					id_getMetricsStore = JNIEnv.GetMethodID (class_ref, "getMetricsStore", "()Lio/intercom/android/sdk/metrics/MetricsStore;");
				try {

					// Same threshold test as the other getters; only the method name and the
					// result type differ.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Metrics.MetricsStore> (JNIEnv.CallObjectMethod (Handle, id_getMetricsStore), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Metrics.MetricsStore> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMetricsStore", "()Lio/intercom/android/sdk/metrics/MetricsStore;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		/// <summary>
		/// Delegate cache for the getOverlayManager callback.
		/// </summary>
		static Delegate cb_getOverlayManager;
		#pragma warning disable 0169
		static Delegate GetGetOverlayManagerHandler ()
		{
			if (cb_getOverlayManager == null)
				cb_getOverlayManager = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOverlayManager);
			return cb_getOverlayManager;
		}

		/// <summary>
		/// Bridges Java's getOverlayManager to the managed OverlayManager property.
		/// </summary>
		static IntPtr n_GetOverlayManager (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Android.Sdk.Injector __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Injector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.OverlayManager);
		}
		#pragma warning restore 0169

		static IntPtr id_getOverlayManager;
		/// <summary>
		/// Reads getOverlayManager from the io/intercom/android/sdk/overlay package.
		/// </summary>
		public virtual unsafe global::IO.Intercom.Android.Sdk.Overlay.OverlayManager OverlayManager {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk']/class[@name='Injector']/method[@name='getOverlayManager' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getOverlayManager", "()Lio/intercom/android/sdk/overlay/OverlayManager;", "GetGetOverlayManagerHandler")]
			get {
				if (id_getOverlayManager == IntPtr.Zero)
					id_getOverlayManager = JNIEnv.GetMethodID (class_ref, "getOverlayManager", "()Lio/intercom/android/sdk/overlay/OverlayManager;");
				try {

					// A subclass overriding OverlayManager that calls base lands on the nonvirtual
					// branch here.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Overlay.OverlayManager> (JNIEnv.CallObjectMethod (Handle, id_getOverlayManager), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Overlay.OverlayManager> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getOverlayManager", "()Lio/intercom/android/sdk/overlay/OverlayManager;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		/// <summary>
		/// Delegate cache for the getSystemNotificationManager callback.
		/// </summary>
		static Delegate cb_getSystemNotificationManager;
		#pragma warning disable 0169
		static Delegate GetGetSystemNotificationManagerHandler ()
		{
			if (cb_getSystemNotificationManager == null)
				cb_getSystemNotificationManager = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSystemNotificationManager);
			return cb_getSystemNotificationManager;
		}

		/// <summary>
		/// Bridges Java's getSystemNotificationManager to the managed property of the same name.
		/// </summary>
		static IntPtr n_GetSystemNotificationManager (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Android.Sdk.Injector __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Injector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SystemNotificationManager);
		}
		#pragma warning restore 0169

		static IntPtr id_getSystemNotificationManager;
		/// <summary>
		/// Reads getSystemNotificationManager from the io/intercom/android/sdk/push package.
		/// </summary>
		public virtual unsafe global::IO.Intercom.Android.Sdk.Push.SystemNotificationManager SystemNotificationManager {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk']/class[@name='Injector']/method[@name='getSystemNotificationManager' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getSystemNotificationManager", "()Lio/intercom/android/sdk/push/SystemNotificationManager;", "GetGetSystemNotificationManagerHandler")]
			get {
				if (id_getSystemNotificationManager == IntPtr.Zero)
					id_getSystemNotificationManager = JNIEnv.GetMethodID (class_ref, "getSystemNotificationManager", "()Lio/intercom/android/sdk/push/SystemNotificationManager;");
				try {

					// Virtual or nonvirtual dispatch is chosen from GetType() on every access, not
					// once per instance.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Push.SystemNotificationManager> (JNIEnv.CallObjectMethod (Handle, id_getSystemNotificationManager), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Push.SystemNotificationManager> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSystemNotificationManager", "()Lio/intercom/android/sdk/push/SystemNotificationManager;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		/// <summary>
		/// Delegate cache for the getTimeProvider callback.
		/// </summary>
		static Delegate cb_getTimeProvider;
		#pragma warning disable 0169
		static Delegate GetGetTimeProviderHandler ()
		{
			if (cb_getTimeProvider == null)
				cb_getTimeProvider = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTimeProvider);
			return cb_getTimeProvider;
		}

		/// <summary>
		/// Bridges Java's getTimeProvider to the managed TimeProvider property, returning whatever
		/// ITimeProvider object it yields as a local ref.
		/// </summary>
		static IntPtr n_GetTimeProvider (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Android.Sdk.Injector __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Injector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.TimeProvider);
		}
		#pragma warning restore 0169

		static IntPtr id_getTimeProvider;
		/// <summary>
		/// The Java descriptor names the class TimeProvider, while the managed property is typed as
		/// the ITimeProvider interface. GetObject resolves a managed object implementing that
		/// interface for the returned reference.
		/// </summary>
		public virtual unsafe global::IO.Intercom.Android.Sdk.Commons.Utilities.ITimeProvider TimeProvider {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk']/class[@name='Injector']/method[@name='getTimeProvider' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getTimeProvider", "()Lio/intercom/android/sdk/commons/utilities/TimeProvider;", "GetGetTimeProviderHandler")]
			get {
				if (id_getTimeProvider == IntPtr.Zero)
					id_getTimeProvider = JNIEnv.GetMethodID (class_ref, "getTimeProvider", "()Lio/intercom/android/sdk/commons/utilities/TimeProvider;");
				try {

					// Same threshold dispatch; the returned local ref is owned and released by
					// GetObject.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Commons.Utilities.ITimeProvider> (JNIEnv.CallObjectMethod (Handle, id_getTimeProvider), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Commons.Utilities.ITimeProvider> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTimeProvider", "()Lio/intercom/android/sdk/commons/utilities/TimeProvider;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		/// <summary>
		/// Delegate cache for the getUserIdentity callback.
		/// </summary>
		static Delegate cb_getUserIdentity;
		#pragma warning disable 0169
		static Delegate GetGetUserIdentityHandler ()
		{
			if (cb_getUserIdentity == null)
				cb_getUserIdentity = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUserIdentity);
			return cb_getUserIdentity;
		}

		/// <summary>
		/// Bridges Java's getUserIdentity to the managed UserIdentity property.
		/// </summary>
		static IntPtr n_GetUserIdentity (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Android.Sdk.Injector __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Injector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.UserIdentity);
		}
		#pragma warning restore 0169

		static IntPtr id_getUserIdentity;
		/// <summary>
		/// Reads getUserIdentity. Its result type matches the constructor's third argument type.
		/// </summary>
		public virtual unsafe global::IO.Intercom.Android.Sdk.Identity.UserIdentity UserIdentity {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk']/class[@name='Injector']/method[@name='getUserIdentity' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getUserIdentity", "()Lio/intercom/android/sdk/identity/UserIdentity;", "GetGetUserIdentityHandler")]
			get {
				if (id_getUserIdentity == IntPtr.Zero)
					id_getUserIdentity = JNIEnv.GetMethodID (class_ref, "getUserIdentity", "()Lio/intercom/android/sdk/identity/UserIdentity;");
				try {

					// Exact Injector makes a virtual call; a managed subclass makes a nonvirtual
					// call on class_ref.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Identity.UserIdentity> (JNIEnv.CallObjectMethod (Handle, id_getUserIdentity), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Identity.UserIdentity> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUserIdentity", "()Lio/intercom/android/sdk/identity/UserIdentity;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		/// <summary>
		/// Delegate cache for the getUserUpdater callback.
		/// </summary>
		static Delegate cb_getUserUpdater;
		#pragma warning disable 0169
		static Delegate GetGetUserUpdaterHandler ()
		{
			if (cb_getUserUpdater == null)
				cb_getUserUpdater = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUserUpdater);
			return cb_getUserUpdater;
		}

		/// <summary>
		/// Bridges Java's getUserUpdater to the managed UserUpdater property.
		/// </summary>
		static IntPtr n_GetUserUpdater (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Intercom.Android.Sdk.Injector __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Injector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.UserUpdater);
		}
		#pragma warning restore 0169

		static IntPtr id_getUserUpdater;
		/// <summary>
		/// Reads getUserUpdater, which returns an object from the io/intercom/android/sdk/api
		/// package.
		/// </summary>
		public virtual unsafe global::IO.Intercom.Android.Sdk.Api.UserUpdater UserUpdater {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk']/class[@name='Injector']/method[@name='getUserUpdater' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getUserUpdater", "()Lio/intercom/android/sdk/api/UserUpdater;", "GetGetUserUpdaterHandler")]
			get {
				if (id_getUserUpdater == IntPtr.Zero)
					id_getUserUpdater = JNIEnv.GetMethodID (class_ref, "getUserUpdater", "()Lio/intercom/android/sdk/api/UserUpdater;");
				try {

					// As in every getter, the ID passed to CallObjectMethod must belong to
					// class_ref, which holds because it was looked up there.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Api.UserUpdater> (JNIEnv.CallObjectMethod (Handle, id_getUserUpdater), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Api.UserUpdater> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUserUpdater", "()Lio/intercom/android/sdk/api/UserUpdater;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		/// <summary>
		/// Cached ID of the static Java method init, which takes one Application and returns an
		/// Injector.
		/// </summary>
		static IntPtr id_init_Landroid_app_Application_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk']/class[@name='Injector']/method[@name='init' and count(parameter)=1 and parameter[1][@type='android.app.Application']]"
		[global::Android.Runtime.Register ("init", "(Landroid/app/Application;)Lio/intercom/android/sdk/Injector;", "")]
		public static unsafe global::IO.Intercom.Android.Sdk.Injector Init (global::Android.App.Application p0)
		{
			// A static method has no receiver, so there is no threshold dispatch here.
			// GetStaticMethodID resolves the method once on class_ref.
			if (id_init_Landroid_app_Application_ == IntPtr.Zero)
				id_init_Landroid_app_Application_ = JNIEnv.GetStaticMethodID (class_ref, "init", "(Landroid/app/Application;)Lio/intercom/android/sdk/Injector;");
			// new JValue(p0) passes p0's own handle rather than a separate local ref, so nothing
			// has to be deleted after the call.
			IntPtr native__ret = JNIEnv.CallStaticObjectMethod  (Injector.class_ref, Injector.id_init_Landroid_app_Application_, new JValue (p0));
			// TransferLocalRef lets the resulting wrapper take over the returned local ref. If
			// that Java object already has a managed peer, that peer is returned.
			return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Injector> (native__ret, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached ID of the static no-argument get method.
		/// </summary>
		static IntPtr id_get;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk']/class[@name='Injector']/method[@name='get' and count(parameter)=0]"
		[global::Android.Runtime.Register ("get", "()Lio/intercom/android/sdk/Injector;", "")]
		public static unsafe global::IO.Intercom.Android.Sdk.Injector Get ()
		{
			// The descriptor ()Lio/intercom/android/sdk/Injector; means no arguments and an
			// Injector result.
			if (id_get == IntPtr.Zero)
				id_get = JNIEnv.GetStaticMethodID (class_ref, "get", "()Lio/intercom/android/sdk/Injector;");
			try {
				// The call has no arguments and so needs no JValue. The result is wrapped exactly
				// as in Init.
				return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Injector> (JNIEnv.CallStaticObjectMethod  (class_ref, id_get), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Stores the JNI class reference once found. The new modifier hides the base member of the
		/// same name, so Injector keeps its own cached class.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Every method ID lookup, every construction and every nonvirtual call above goes through
		/// this property.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				// FindClass fills java_class_handle on first use and returns the stored value
				// afterwards, so the lookup by name runs once.
				return JNIEnv.FindClass ("io/intercom/android/sdk/Injector", ref java_class_handle);
			}
		}

		/// <summary>
		/// Names the Java class that the getters' nonvirtual calls target, which pins them to
		/// Injector's own implementation.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in each getter. It is equal only for an exact Injector, so any
		/// managed subclass takes the nonvirtual branch.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (Injector); }
		}

	}
}
