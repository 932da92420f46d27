/*
 * Lets .NET code get MetricObject values from a Java metrics factory class, one virtual method per
 * event, and lets managed subclasses override those events when Java calls them. Calls from .NET
 * go through each public method, which passes its own static method-id field to the Java call.
 * Dispatch depends on whether the runtime type is exactly MetricFactory, and the Java result comes
 * back wrapped as a MetricObject. Calls from Java go through each handler getter, which lazily
 * builds a delegate over an n_ method. That method turns raw Java handles into .NET values, runs
 * the virtual method and returns the result to Java as a local reference. The class handle, method
 * ids and delegates are all static, so every instance shares them and each is filled on first use.
 */
using System;
using System.Text;
using Android.Runtime;

// Metadata.xml XPath class reference: path="/api/package[@name='io.intercom.android.sdk.metrics']/class[@name='MetricFactory']"
namespace IO.Intercom.Android.Sdk.Metrics {
	[global::Android.Runtime.Register ("io/intercom/android/sdk/metrics/MetricFactory", DoNotGenerateAcw=true)]
	public partial class MetricFactory : global::Java.Lang.Object {
		/// <summary>
		/// Holds the Java class reference that class_ref fills on its first read through FindClass.
		/// Because it is static, one lookup serves every instance and every method-id lookup below.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Every method-id lookup and nonvirtual call goes through this property. The class name
		/// here must match the one in the Register attribute on the class, or lookups resolve
		/// against a different Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("io/intercom/android/sdk/metrics/MetricFactory", ref java_class_handle);
			}
		}

		/// <summary>
		/// Used as the target class of CallNonvirtualObjectMethod when the runtime type is a
		/// managed subclass. Java then runs its own MetricFactory code instead of dispatching back
		/// into the subclass override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() before every Java call. Equal means the object is exactly
		/// MetricFactory, so a plain virtual Java call is enough. Any managed subclass takes the
		/// nonvirtual path instead, so a subclass override that calls base does not loop back into
		/// itself through Java.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (MetricFactory); }
		}

		// The events with arguments call Java through JniArgs, with the same dispatch rule, and
		// wrap the MetricObject Java returns.
		global::IO.Intercom.Android.Sdk.Metrics.MetricObject Call (ref IntPtr id, string name, string sig, params object[] args)
		{
			// GetType() == ThresholdType picks virtual or nonvirtual dispatch, exactly as in the
			// zero-argument methods. TransferLocalRef makes the returned MetricObject wrapper own
			// the local reference Java hands back, so the caller must not release it separately. A
			// Java null result gives a null MetricObject.
			return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Metrics.MetricObject> (JniArgs.Call (this, GetType () == ThresholdType, ThresholdClass, ref id, name, sig, args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists. The transfer value says
		/// whether this wrapper takes over javaReference or only borrows it.
		/// </summary>
		protected MetricFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method id of the Java constructor that takes one UserIdentity. It is passed by ref,
		/// which lets the callee keep the looked-up id here so later constructions reuse it.
		/// </summary>
		static IntPtr id_ctor_Lio_intercom_android_sdk_identity_UserIdentity_;
		/// <summary>
		/// The descriptor (L…/UserIdentity;)V means one object parameter and a void return; a JNI
		/// constructor descriptor always ends in V.
		/// </summary>
		[Register (".ctor", "(Lio/intercom/android/sdk/identity/UserIdentity;)V", "")]
		public unsafe MetricFactory (global::IO.Intercom.Android.Sdk.Identity.UserIdentity p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call leaves the object with no Java peer. The lambda is the only code here
			// that attaches one: it calls SetHandle with TransferLocalRef, so this wrapper becomes
			// the owner of the new Java reference. p0 is handed on as the single UserIdentity
			// argument the descriptor declares.
			JniArgs.Create (this, typeof (MetricFactory), class_ref, ref id_ctor_Lio_intercom_android_sdk_identity_UserIdentity_, "(Lio/intercom/android/sdk/identity/UserIdentity;)V", h => SetHandle (h, JniHandleOwnership.TransferLocalRef), p0);
		}

		/// <summary>
		/// Cached delegate for Java-to-.NET calls of closedArticle. It stays null until its handler
		/// getter first runs, and every later call reuses it.
		/// </summary>
		static Delegate cb_closedArticle_Ljava_lang_String_Ljava_lang_String_Z;
#pragma warning disable 0169
		/// <summary>
		/// Named as the third argument of the Register attribute on ClosedArticle, which is how
		/// this private static method is found. Nothing in C# calls it directly.
		/// </summary>
		static Delegate GetClosedArticle_Ljava_lang_String_Ljava_lang_String_ZHandler ()
		{
			// Built once, on first request. The Func lists the JNI environment, the Java this, two
			// string handles and a bool, then the returned handle: five inputs and one result, the
			// same shape as n_ClosedArticle's parameters.
			if (cb_closedArticle_Ljava_lang_String_Ljava_lang_String_Z == null)
				cb_closedArticle_Ljava_lang_String_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool, IntPtr>) n_ClosedArticle_Ljava_lang_String_Ljava_lang_String_Z);
			return cb_closedArticle_Ljava_lang_String_Ljava_lang_String_Z;
		}

		/// <summary>
		/// Runs when Java calls closedArticle on an object backed by .NET code. Every argument is
		/// converted before the virtual ClosedArticle runs, so an override sees ordinary .NET
		/// values.
		/// </summary>
		static IntPtr n_ClosedArticle_Ljava_lang_String_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, bool p2)
		{
			// DoNotTransfer because Java still owns native__this. The lookup returns the managed
			// peer of that Java object, so the call reaches the right instance and any override on
			// it.
			IO.Intercom.Android.Sdk.Metrics.MetricFactory __this = global::Java.Lang.Object.GetObject<IO.Intercom.Android.Sdk.Metrics.MetricFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java strings become .NET strings; Java keeps ownership of the handles. A Java null
			// arrives as IntPtr.Zero and becomes a null string. The boolean p2 needs no conversion
			// and passes straight through.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a new local reference to the returned MetricObject and
			// leaves the managed wrapper's own reference in place. A null result goes back to Java
			// as a null handle.
			return JNIEnv.ToLocalJniHandle (__this.ClosedArticle (p0, p1, p2));
		}
#pragma warning restore 0169

		/// <summary>
		/// Java method id for closedArticle, shared by all instances. It starts as IntPtr.Zero and
		/// is handed to Call by ref so a looked-up id can be kept here.
		/// </summary>
		static IntPtr id_closedArticle_Ljava_lang_String_Ljava_lang_String_Z;
		/// <summary>
		/// Decoding the descriptor: Ljava/lang/String; twice then Z gives String, String, boolean,
		/// which map to p0, p1 and p2. The part after the closing parenthesis is the MetricObject
		/// return type.
		/// </summary>
		[Register ("closedArticle", "(Ljava/lang/String;Ljava/lang/String;Z)Lio/intercom/android/sdk/metrics/MetricObject;", "GetClosedArticle_Ljava_lang_String_Ljava_lang_String_ZHandler")]
		public virtual unsafe global::IO.Intercom.Android.Sdk.Metrics.MetricObject ClosedArticle (string p0, string p1, bool p2)
		{
			// Arguments go in descriptor order. Changing a C# parameter type or the argument order
			// without editing the descriptor string would hand Java values of the wrong kind.
			return Call (ref id_closedArticle_Ljava_lang_String_Ljava_lang_String_Z, "closedArticle", "(Ljava/lang/String;Ljava/lang/String;Z)Lio/intercom/android/sdk/metrics/MetricObject;", p0, p1, p2);
		}

		/// <summary>
		/// Delegate cache for Java calls of closedInAppFromFull. It is null until the handler
		/// getter first runs.
		/// </summary>
		static Delegate cb_closedInAppFromFull_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Reached only through the handler name in ClosedInAppFromFull's Register attribute.
		/// </summary>
		static Delegate GetClosedInAppFromFull_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			// The Func has five IntPtr type arguments: environment, Java this, two string handles
			// and the returned handle. A string parameter in the descriptor becomes one IntPtr
			// here.
			if (cb_closedInAppFromFull_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_closedInAppFromFull_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_ClosedInAppFromFull_Ljava_lang_String_Ljava_lang_String_);
			return cb_closedInAppFromFull_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts Java's this and both strings, then calls the virtual ClosedInAppFromFull so a
		/// managed override, if any, produces the result.
		/// </summary>
		static IntPtr n_ClosedInAppFromFull_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			IO.Intercom.Android.Sdk.Metrics.MetricFactory __this = global::Java.Lang.Object.GetObject<IO.Intercom.Android.Sdk.Metrics.MetricFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Both strings are read with DoNotTransfer; Java still owns native_p0 and native_p1
			// after this call returns.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// The MetricObject from the managed method goes back to Java as a fresh local
			// reference.
			return JNIEnv.ToLocalJniHandle (__this.ClosedInAppFromFull (p0, p1));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method id for closedInAppFromFull, shared by every instance and kept across calls
		/// through the ref passed to Call.
		/// </summary>
		static IntPtr id_closedInAppFromFull_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Descriptor: two java/lang/String parameters and a MetricObject return, matching the C#
		/// signature (string p0, string p1).
		/// </summary>
		[Register ("closedInAppFromFull", "(Ljava/lang/String;Ljava/lang/String;)Lio/intercom/android/sdk/metrics/MetricObject;", "GetClosedInAppFromFull_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe global::IO.Intercom.Android.Sdk.Metrics.MetricObject ClosedInAppFromFull (string p0, string p1)
		{
			// Passes p0 and p1 in descriptor order; the shared Call helper picks the dispatch mode
			// and wraps the result.
			return Call (ref id_closedInAppFromFull_Ljava_lang_String_Ljava_lang_String_, "closedInAppFromFull", "(Ljava/lang/String;Ljava/lang/String;)Lio/intercom/android/sdk/metrics/MetricObject;", p0, p1);
		}

		/// <summary>
		/// Delegate cache for Java calls of closedMessengerBackButton, which takes no arguments.
		/// </summary>
		static Delegate cb_closedMessengerBackButton;
#pragma warning disable 0169
		/// <summary>
		/// Reached through the handler name in the Register attribute on ClosedMessengerBackButton.
		/// </summary>
		static Delegate GetClosedMessengerBackButtonHandler ()
		{
			// With no parameters, the Func is just environment, Java this and the returned handle:
			// three IntPtr type arguments.
			if (cb_closedMessengerBackButton == null)
				cb_closedMessengerBackButton = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ClosedMessengerBackButton);
			return cb_closedMessengerBackButton;
		}

		/// <summary>
		/// Only the Java this needs converting before the virtual ClosedMessengerBackButton runs.
		/// </summary>
		static IntPtr n_ClosedMessengerBackButton (IntPtr jnienv, IntPtr native__this)
		{
			IO.Intercom.Android.Sdk.Metrics.MetricFactory __this = global::Java.Lang.Object.GetObject<IO.Intercom.Android.Sdk.Metrics.MetricFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The result goes back to Java as a new local reference; a null MetricObject becomes a
			// null handle.
			return JNIEnv.ToLocalJniHandle (__this.ClosedMessengerBackButton ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Method id for closedMessengerBackButton. This method looks the id up itself instead of
		/// going through Call.
		/// </summary>
		static IntPtr id_closedMessengerBackButton;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.metrics']/class[@name='MetricFactory']/method[@name='closedMessengerBackButton' and count(parameter)=0]"
		[Register ("closedMessengerBackButton", "()Lio/intercom/android/sdk/metrics/MetricObject;", "GetClosedMessengerBackButtonHandler")]
		public virtual unsafe global::IO.Intercom.Android.Sdk.Metrics.MetricObject ClosedMessengerBackButton ()
		{
			// The id is looked up only while the field is still zero, so the lookup cost is paid
			// once. GetMethodID reads class_ref, so the first call also resolves the Java class.
			if (id_closedMessengerBackButton == IntPtr.Zero)
				id_closedMessengerBackButton = JNIEnv.GetMethodID (class_ref, "closedMessengerBackButton", "()Lio/intercom/android/sdk/metrics/MetricObject;");
			try {

				// Exact MetricFactory instances use a virtual Java call. A managed subclass uses a
				// nonvirtual call against ThresholdClass, so Java's own closedMessengerBackButton
				// runs even when the subclass overrides this method and calls base. Both branches
				// hand the returned local reference to the wrapper with TransferLocalRef.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Metrics.MetricObject> (JNIEnv.CallObjectMethod  (Handle, id_closedMessengerBackButton), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Metrics.MetricObject> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_closedMessengerBackButton), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for Java calls of closedMessengerCloseButton, filled on first request by
		/// its handler getter.
		/// </summary>
		static Delegate cb_closedMessengerCloseButton;
#pragma warning disable 0169
		/// <summary>
		/// Found through the handler name in the Register attribute below. It follows the same lazy
		/// pattern as the other getters.
		/// </summary>
		static Delegate GetClosedMessengerCloseButtonHandler ()
		{
			// The Func has three type arguments: environment, Java this and the returned
			// MetricObject handle.
			if (cb_closedMessengerCloseButton == null)
				cb_closedMessengerCloseButton = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ClosedMessengerCloseButton);
			return cb_closedMessengerCloseButton;
		}

		/// <summary>
		/// Resolves the managed peer of the Java object and runs the virtual
		/// ClosedMessengerCloseButton on it.
		/// </summary>
		static IntPtr n_ClosedMessengerCloseButton (IntPtr jnienv, IntPtr native__this)
		{
			IO.Intercom.Android.Sdk.Metrics.MetricFactory __this = global::Java.Lang.Object.GetObject<IO.Intercom.Android.Sdk.Metrics.MetricFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a new local reference so Java gets its own handle to the result.
			return JNIEnv.ToLocalJniHandle (__this.ClosedMessengerCloseButton ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Own id field for closedMessengerCloseButton. Ids are per method, so sharing a field with
		/// another method would call the wrong Java method.
		/// </summary>
		static IntPtr id_closedMessengerCloseButton;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.metrics']/class[@name='MetricFactory']/method[@name='closedMessengerCloseButton' and count(parameter)=0]"
		[Register ("closedMessengerCloseButton", "()Lio/intercom/android/sdk/metrics/MetricObject;", "GetClosedMessengerCloseButtonHandler")]
		public virtual unsafe global::IO.Intercom.Android.Sdk.Metrics.MetricObject ClosedMessengerCloseButton ()
		{
			// Lazy lookup: only the first call on any instance pays for GetMethodID; later calls
			// find a nonzero field.
			if (id_closedMessengerCloseButton == IntPtr.Zero)
				id_closedMessengerCloseButton = JNIEnv.GetMethodID (class_ref, "closedMessengerCloseButton", "()Lio/intercom/android/sdk/metrics/MetricObject;");
			try {

				// Same dispatch rule as the other zero-argument methods. Subclasses are called
				// nonvirtually through ThresholdClass so a base call lands in Java's
				// implementation, not back in the override.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Metrics.MetricObject> (JNIEnv.CallObjectMethod  (Handle, id_closedMessengerCloseButton), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Metrics.MetricObject> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_closedMessengerCloseButton), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for Java calls of dismissInAppCommentSnippet, which takes two strings.
		/// </summary>
		static Delegate cb_dismissInAppCommentSnippet_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Looked up by the handler name in DismissInAppCommentSnippet's Register attribute.
		/// </summary>
		static Delegate GetDismissInAppCommentSnippet_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			// Environment, Java this, two string handles, then the returned handle: the same
			// five-IntPtr shape as the other two-string events.
			if (cb_dismissInAppCommentSnippet_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_dismissInAppCommentSnippet_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_DismissInAppCommentSnippet_Ljava_lang_String_Ljava_lang_String_);
			return cb_dismissInAppCommentSnippet_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the two Java strings and forwards them in the same positions to the virtual
		/// DismissInAppCommentSnippet.
		/// </summary>
		static IntPtr n_DismissInAppCommentSnippet_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			IO.Intercom.Android.Sdk.Metrics.MetricFactory __this = global::Java.Lang.Object.GetObject<IO.Intercom.Android.Sdk.Metrics.MetricFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Null Java strings arrive as IntPtr.Zero and reach the managed method as null.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// The managed result is handed back to Java as a fresh local reference.
			return JNIEnv.ToLocalJniHandle (__this.DismissInAppCommentSnippet (p0, p1));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method id for dismissInAppCommentSnippet, filled through the ref passed to Call and
		/// reused afterwards.
		/// </summary>
		static IntPtr id_dismissInAppCommentSnippet_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Descriptor: (String, String) returning MetricObject; it must stay identical to the one
		/// passed to Call below.
		/// </summary>
		[Register ("dismissInAppCommentSnippet", "(Ljava/lang/String;Ljava/lang/String;)Lio/intercom/android/sdk/metrics/MetricObject;", "GetDismissInAppCommentSnippet_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe global::IO.Intercom.Android.Sdk.Metrics.MetricObject DismissInAppCommentSnippet (string p0, string p1)
		{
			// p0 and p1 are sent to Java in descriptor order.
			return Call (ref id_dismissInAppCommentSnippet_Ljava_lang_String_Ljava_lang_String_, "dismissInAppCommentSnippet", "(Ljava/lang/String;Ljava/lang/String;)Lio/intercom/android/sdk/metrics/MetricObject;", p0, p1);
		}

		/// <summary>
		/// Delegate cache for Java calls of dismissInAppMessageSnippet.
		/// </summary>
		static Delegate cb_dismissInAppMessageSnippet_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Reached only by name from the Register attribute on DismissInAppMessageSnippet.
		/// </summary>
		static Delegate GetDismissInAppMessageSnippet_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			// Five IntPtr type arguments: environment, this, two strings and the returned handle.
			if (cb_dismissInAppMessageSnippet_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_dismissInAppMessageSnippet_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_DismissInAppMessageSnippet_Ljava_lang_String_Ljava_lang_String_);
			return cb_dismissInAppMessageSnippet_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Turns Java's this and the two strings into .NET values before calling the virtual
		/// DismissInAppMessageSnippet.
		/// </summary>
		static IntPtr n_DismissInAppMessageSnippet_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			IO.Intercom.Android.Sdk.Metrics.MetricFactory __this = global::Java.Lang.Object.GetObject<IO.Intercom.Android.Sdk.Metrics.MetricFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer: the string handles stay owned by Java.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// A new local reference to the result goes back to Java.
			return JNIEnv.ToLocalJniHandle (__this.DismissInAppMessageSnippet (p0, p1));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method id for dismissInAppMessageSnippet, kept across all instances.
		/// </summary>
		static IntPtr id_dismissInAppMessageSnippet_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// The descriptor lists two String parameters and a MetricObject return.
		/// </summary>
		[Register ("dismissInAppMessageSnippet", "(Ljava/lang/String;Ljava/lang/String;)Lio/intercom/android/sdk/metrics/MetricObject;", "GetDismissInAppMessageSnippet_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe global::IO.Intercom.Android.Sdk.Metrics.MetricObject DismissInAppMessageSnippet (string p0, string p1)
		{
			// Arguments follow the descriptor order (p0 then p1); Call chooses virtual or
			// nonvirtual dispatch.
			return Call (ref id_dismissInAppMessageSnippet_Ljava_lang_String_Ljava_lang_String_, "dismissInAppMessageSnippet", "(Ljava/lang/String;Ljava/lang/String;)Lio/intercom/android/sdk/metrics/MetricObject;", p0, p1);
		}

		/// <summary>
		/// Delegate cache for Java calls of dismissedPushNotification, which takes a string and a
		/// boolean.
		/// </summary>
		static Delegate cb_dismissedPushNotification_Ljava_lang_String_Z;
#pragma warning disable 0169
		/// <summary>
		/// Found by the handler name given in DismissedPushNotification's Register attribute.
		/// </summary>
		static Delegate GetDismissedPushNotification_Ljava_lang_String_ZHandler ()
		{
			// The Func has env, this, one string handle, a bool and the returned handle. The Java
			// boolean maps directly to bool, so it needs no handle and no conversion.
			if (cb_dismissedPushNotification_Ljava_lang_String_Z == null)
				cb_dismissedPushNotification_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool, IntPtr>) n_DismissedPushNotification_Ljava_lang_String_Z);
			return cb_dismissedPushNotification_Ljava_lang_String_Z;
		}

		/// <summary>
		/// Only native_p0 and the Java this need converting; p1 arrives already as a .NET bool.
		/// </summary>
		static IntPtr n_DismissedPushNotification_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			IO.Intercom.Android.Sdk.Metrics.MetricFactory __this = global::Java.Lang.Object.GetObject<IO.Intercom.Android.Sdk.Metrics.MetricFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The string handle remains owned by Java; the .NET string is independent of it.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Hands the MetricObject back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.DismissedPushNotification (p0, p1));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method id for dismissedPushNotification, kept for every later call.
		/// </summary>
		static IntPtr id_dismissedPushNotification_Ljava_lang_String_Z;
		/// <summary>
		/// Descriptor (Ljava/lang/String;Z): a String then a boolean, matching (string p0, bool
		/// p1).
		/// </summary>
		[Register ("dismissedPushNotification", "(Ljava/lang/String;Z)Lio/intercom/android/sdk/metrics/MetricObject;", "GetDismissedPushNotification_Ljava_lang_String_ZHandler")]
		public virtual unsafe global::IO.Intercom.Android.Sdk.Metrics.MetricObject DismissedPushNotification (string p0, bool p1)
		{
			// Passes the string and the bool in descriptor order.
			return Call (ref id_dismissedPushNotification_Ljava_lang_String_Z, "dismissedPushNotification", "(Ljava/lang/String;Z)Lio/intercom/android/sdk/metrics/MetricObject;", p0, p1);
		}

		/// <summary>
		/// Delegate cache for Java calls of newConversationFromComposeButton, a method with no
		/// arguments.
		/// </summary>
		static Delegate cb_newConversationFromComposeButton;
#pragma warning disable 0169
		/// <summary>
		/// Reached by name from the Register attribute on NewConversationFromComposeButton.
		/// </summary>
		static Delegate GetNewConversationFromComposeButtonHandler ()
		{
			// Three type arguments: environment, Java this and the returned handle.
			if (cb_newConversationFromComposeButton == null)
				cb_newConversationFromComposeButton = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_NewConversationFromComposeButton);
			return cb_newConversationFromComposeButton;
		}

		/// <summary>
		/// With no arguments, only the managed peer of Java's this is looked up before the virtual
		/// call.
		/// </summary>
		static IntPtr n_NewConversationFromComposeButton (IntPtr jnienv, IntPtr native__this)
		{
			IO.Intercom.Android.Sdk.Metrics.MetricFactory __this = global::Java.Lang.Object.GetObject<IO.Intercom.Android.Sdk.Metrics.MetricFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a new local reference to the MetricObject for Java.
			return JNIEnv.ToLocalJniHandle (__this.NewConversationFromComposeButton ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Method id for newConversationFromComposeButton, filled by the lazy check in the method
		/// body.
		/// </summary>
		static IntPtr id_newConversationFromComposeButton;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.metrics']/class[@name='MetricFactory']/method[@name='newConversationFromComposeButton' and count(parameter)=0]"
		[Register ("newConversationFromComposeButton", "()Lio/intercom/android/sdk/metrics/MetricObject;", "GetNewConversationFromComposeButtonHandler")]
		public virtual unsafe global::IO.Intercom.Android.Sdk.Metrics.MetricObject NewConversationFromComposeButton ()
		{
			// Looks the id up once; every later call skips GetMethodID because the field is no
			// longer zero.
			if (id_newConversationFromComposeButton == IntPtr.Zero)
				id_newConversationFromComposeButton = JNIEnv.GetMethodID (class_ref, "newConversationFromComposeButton", "()Lio/intercom/android/sdk/metrics/MetricObject;");
			try {

				// Virtual call for exact MetricFactory instances. For subclasses, the call is
				// nonvirtual through ThresholdClass so a base call reaches Java's implementation
				// instead of recursing into the override.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Metrics.MetricObject> (JNIEnv.CallObjectMethod  (Handle, id_newConversationFromComposeButton), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Metrics.MetricObject> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_newConversationFromComposeButton), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for Java calls of openConversationFromConversationList, which takes one
		/// string.
		/// </summary>
		static Delegate cb_openConversationFromConversationList_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Reached through the handler name in the Register attribute below.
		/// </summary>
		static Delegate GetOpenConversationFromConversationList_Ljava_lang_String_Handler ()
		{
			// Four IntPtr type arguments: environment, this, the one string handle and the
			// returned handle.
			if (cb_openConversationFromConversationList_Ljava_lang_String_ == null)
				cb_openConversationFromConversationList_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_OpenConversationFromConversationList_Ljava_lang_String_);
			return cb_openConversationFromConversationList_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the single string argument and forwards it to the virtual
		/// OpenConversationFromConversationList.
		/// </summary>
		static IntPtr n_OpenConversationFromConversationList_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IO.Intercom.Android.Sdk.Metrics.MetricFactory __this = global::Java.Lang.Object.GetObject<IO.Intercom.Android.Sdk.Metrics.MetricFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The .NET string is built from native_p0; Java keeps ownership of the handle, and a
			// null handle becomes null.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Returns the result to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.OpenConversationFromConversationList (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method id for openConversationFromConversationList, shared by all instances.
		/// </summary>
		static IntPtr id_openConversationFromConversationList_Ljava_lang_String_;
		/// <summary>
		/// Descriptor: one String parameter, MetricObject return.
		/// </summary>
		[Register ("openConversationFromConversationList", "(Ljava/lang/String;)Lio/intercom/android/sdk/metrics/MetricObject;", "GetOpenConversationFromConversationList_Ljava_lang_String_Handler")]
		public virtual unsafe global::IO.Intercom.Android.Sdk.Metrics.MetricObject OpenConversationFromConversationList (string p0)
		{
			// The single argument p0 is passed straight to Call.
			return Call (ref id_openConversationFromConversationList_Ljava_lang_String_, "openConversationFromConversationList", "(Ljava/lang/String;)Lio/intercom/android/sdk/metrics/MetricObject;", p0);
		}

		/// <summary>
		/// Delegate cache for Java calls of openConversationsListFromConversation.
		/// </summary>
		static Delegate cb_openConversationsListFromConversation_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Reached only by the name in the Register attribute on
		/// OpenConversationsListFromConversation.
		/// </summary>
		static Delegate GetOpenConversationsListFromConversation_Ljava_lang_String_Handler ()
		{
			// Environment, this, one string handle and the returned handle.
			if (cb_openConversationsListFromConversation_Ljava_lang_String_ == null)
				cb_openConversationsListFromConversation_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_OpenConversationsListFromConversation_Ljava_lang_String_);
			return cb_openConversationsListFromConversation_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java this and one string before calling the virtual
		/// OpenConversationsListFromConversation.
		/// </summary>
		static IntPtr n_OpenConversationsListFromConversation_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IO.Intercom.Android.Sdk.Metrics.MetricFactory __this = global::Java.Lang.Object.GetObject<IO.Intercom.Android.Sdk.Metrics.MetricFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The handle stays owned by Java.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Hands back a new local reference to the result.
			return JNIEnv.ToLocalJniHandle (__this.OpenConversationsListFromConversation (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method id for openConversationsListFromConversation.
		/// </summary>
		static IntPtr id_openConversationsListFromConversation_Ljava_lang_String_;
		/// <summary>
		/// Descriptor: one String in, MetricObject out.
		/// </summary>
		[Register ("openConversationsListFromConversation", "(Ljava/lang/String;)Lio/intercom/android/sdk/metrics/MetricObject;", "GetOpenConversationsListFromConversation_Ljava_lang_String_Handler")]
		public virtual unsafe global::IO.Intercom.Android.Sdk.Metrics.MetricObject OpenConversationsListFromConversation (string p0)
		{
			// Forwards p0 as the only argument.
			return Call (ref id_openConversationsListFromConversation_Ljava_lang_String_, "openConversationsListFromConversation", "(Ljava/lang/String;)Lio/intercom/android/sdk/metrics/MetricObject;", p0);
		}

		/// <summary>
		/// Delegate cache for Java calls of openConversationsListFromNewConversation, which takes
		/// no arguments.
		/// </summary>
		static Delegate cb_openConversationsListFromNewConversation;
#pragma warning disable 0169
		/// <summary>
		/// Reached by name through OpenConversationsListFromNewConversation's Register attribute.
		/// </summary>
		static Delegate GetOpenConversationsListFromNewConversationHandler ()
		{
			// Environment, Java this and the returned handle: the zero-argument shape.
			if (cb_openConversationsListFromNewConversation == null)
				cb_openConversationsListFromNewConversation = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_OpenConversationsListFromNewConversation);
			return cb_openConversationsListFromNewConversation;
		}

		/// <summary>
		/// Only the Java this needs converting before the virtual call runs.
		/// </summary>
		static IntPtr n_OpenConversationsListFromNewConversation (IntPtr jnienv, IntPtr native__this)
		{
			IO.Intercom.Android.Sdk.Metrics.MetricFactory __this = global::Java.Lang.Object.GetObject<IO.Intercom.Android.Sdk.Metrics.MetricFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The result goes back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.OpenConversationsListFromNewConversation ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Method id for openConversationsListFromNewConversation, looked up lazily in the method
		/// body.
		/// </summary>
		static IntPtr id_openConversationsListFromNewConversation;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.metrics']/class[@name='MetricFactory']/method[@name='openConversationsListFromNewConversation' and count(parameter)=0]"
		[Register ("openConversationsListFromNewConversation", "()Lio/intercom/android/sdk/metrics/MetricObject;", "GetOpenConversationsListFromNewConversationHandler")]
		public virtual unsafe global::IO.Intercom.Android.Sdk.Metrics.MetricObject OpenConversationsListFromNewConversation ()
		{
			// Only the first call looks the id up; the field keeps it afterwards.
			if (id_openConversationsListFromNewConversation == IntPtr.Zero)
				id_openConversationsListFromNewConversation = JNIEnv.GetMethodID (class_ref, "openConversationsListFromNewConversation", "()Lio/intercom/android/sdk/metrics/MetricObject;");
			try {

				// Exact MetricFactory instances use virtual dispatch. Subclasses use a nonvirtual
				// call through ThresholdClass so Java's own code runs on a base call.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Metrics.MetricObject> (JNIEnv.CallObjectMethod  (Handle, id_openConversationsListFromNewConversation), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Metrics.MetricObject> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_openConversationsListFromNewConversation), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for Java calls of openedConversationFromFull.
		/// </summary>
		static Delegate cb_openedConversationFromFull_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Reached by the handler name in the Register attribute on OpenedConversationFromFull.
		/// </summary>
		static Delegate GetOpenedConversationFromFull_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			// Five IntPtr type arguments: environment, this, two strings and the result.
			if (cb_openedConversationFromFull_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_openedConversationFromFull_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_OpenedConversationFromFull_Ljava_lang_String_Ljava_lang_String_);
			return cb_openedConversationFromFull_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts both strings and calls the virtual OpenedConversationFromFull with them in the
		/// same order.
		/// </summary>
		static IntPtr n_OpenedConversationFromFull_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			IO.Intercom.Android.Sdk.Metrics.MetricFactory __this = global::Java.Lang.Object.GetObject<IO.Intercom.Android.Sdk.Metrics.MetricFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Both strings are read without taking ownership of Java's handles.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// Returns a new local reference to the MetricObject.
			return JNIEnv.ToLocalJniHandle (__this.OpenedConversationFromFull (p0, p1));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method id for openedConversationFromFull, reused after the first call.
		/// </summary>
		static IntPtr id_openedConversationFromFull_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Descriptor: two String parameters and a MetricObject return.
		/// </summary>
		[Register ("openedConversationFromFull", "(Ljava/lang/String;Ljava/lang/String;)Lio/intercom/android/sdk/metrics/MetricObject;", "GetOpenedConversationFromFull_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe global::IO.Intercom.Android.Sdk.Metrics.MetricObject OpenedConversationFromFull (string p0, string p1)
		{
			// p0 and p1 go to Java in descriptor order.
			return Call (ref id_openedConversationFromFull_Ljava_lang_String_Ljava_lang_String_, "openedConversationFromFull", "(Ljava/lang/String;Ljava/lang/String;)Lio/intercom/android/sdk/metrics/MetricObject;", p0, p1);
		}

		/// <summary>
		/// Delegate cache for Java calls of openedConversationFromSnippet.
		/// </summary>
		static Delegate cb_openedConversationFromSnippet_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Reached only by name from the Register attribute below.
		/// </summary>
		static Delegate GetOpenedConversationFromSnippet_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			// Environment, this, two string handles and the returned handle.
			if (cb_openedConversationFromSnippet_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_openedConversationFromSnippet_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_OpenedConversationFromSnippet_Ljava_lang_String_Ljava_lang_String_);
			return cb_openedConversationFromSnippet_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the two strings, then runs the virtual OpenedConversationFromSnippet so
		/// overrides apply.
		/// </summary>
		static IntPtr n_OpenedConversationFromSnippet_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			IO.Intercom.Android.Sdk.Metrics.MetricFactory __this = global::Java.Lang.Object.GetObject<IO.Intercom.Android.Sdk.Metrics.MetricFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The string handles remain Java's; a null handle becomes a null string.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// Hands the result back as a fresh local reference.
			return JNIEnv.ToLocalJniHandle (__this.OpenedConversationFromSnippet (p0, p1));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method id for openedConversationFromSnippet.
		/// </summary>
		static IntPtr id_openedConversationFromSnippet_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Descriptor: (String, String) returning MetricObject.
		/// </summary>
		[Register ("openedConversationFromSnippet", "(Ljava/lang/String;Ljava/lang/String;)Lio/intercom/android/sdk/metrics/MetricObject;", "GetOpenedConversationFromSnippet_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe global::IO.Intercom.Android.Sdk.Metrics.MetricObject OpenedConversationFromSnippet (string p0, string p1)
		{
			// Passes both strings in descriptor order.
			return Call (ref id_openedConversationFromSnippet_Ljava_lang_String_Ljava_lang_String_, "openedConversationFromSnippet", "(Ljava/lang/String;Ljava/lang/String;)Lio/intercom/android/sdk/metrics/MetricObject;", p0, p1);
		}

		/// <summary>
		/// Delegate cache for Java calls of openedMessengerConversation, which takes a string and a
		/// LauncherType object.
		/// </summary>
		static Delegate cb_openedMessengerConversation_Ljava_lang_String_Lio_intercom_android_sdk_overlay_LauncherOpenBehaviour_LauncherType_;
#pragma warning disable 0169
		/// <summary>
		/// Reached through the handler name in the Register attribute on
		/// OpenedMessengerConversation.
		/// </summary>
		static Delegate GetOpenedMessengerConversation_Ljava_lang_String_Lio_intercom_android_sdk_overlay_LauncherOpenBehaviour_LauncherType_Handler ()
		{
			// Both parameters are Java objects, so both arrive as IntPtr. That gives environment,
			// this, two handles and the result: five IntPtr type arguments.
			if (cb_openedMessengerConversation_Ljava_lang_String_Lio_intercom_android_sdk_overlay_LauncherOpenBehaviour_LauncherType_ == null)
				cb_openedMessengerConversation_Ljava_lang_String_Lio_intercom_android_sdk_overlay_LauncherOpenBehaviour_LauncherType_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_OpenedMessengerConversation_Ljava_lang_String_Lio_intercom_android_sdk_overlay_LauncherOpenBehaviour_LauncherType_);
			return cb_openedMessengerConversation_Ljava_lang_String_Lio_intercom_android_sdk_overlay_LauncherOpenBehaviour_LauncherType_;
		}

		/// <summary>
		/// The two arguments are converted in different ways: the string becomes a .NET string and
		/// the LauncherType becomes its managed wrapper.
		/// </summary>
		static IntPtr n_OpenedMessengerConversation_Ljava_lang_String_Lio_intercom_android_sdk_overlay_LauncherOpenBehaviour_LauncherType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			IO.Intercom.Android.Sdk.Metrics.MetricFactory __this = global::Java.Lang.Object.GetObject<IO.Intercom.Android.Sdk.Metrics.MetricFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// GetObject with DoNotTransfer wraps the Java LauncherType without taking ownership of
			// native_p1. A null handle gives a null p1.
			IO.Intercom.Android.Sdk.Overlay.LauncherOpenBehaviour.LauncherType p1 = global::Java.Lang.Object.GetObject<IO.Intercom.Android.Sdk.Overlay.LauncherOpenBehaviour.LauncherType> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Returns the result as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.OpenedMessengerConversation (p0, p1));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method id for openedMessengerConversation, kept across all instances.
		/// </summary>
		static IntPtr id_openedMessengerConversation_Ljava_lang_String_Lio_intercom_android_sdk_overlay_LauncherOpenBehaviour_LauncherType_;
		/// <summary>
		/// In the descriptor, $ separates LauncherOpenBehaviour from its nested LauncherType, the
		/// JNI form of a nested class name; the C# type uses a dot instead.
		/// </summary>
		[Register ("openedMessengerConversation", "(Ljava/lang/String;Lio/intercom/android/sdk/overlay/LauncherOpenBehaviour$LauncherType;)Lio/intercom/android/sdk/metrics/MetricObject;", "GetOpenedMessengerConversation_Ljava_lang_String_Lio_intercom_android_sdk_overlay_LauncherOpenBehaviour_LauncherType_Handler")]
		public virtual unsafe global::IO.Intercom.Android.Sdk.Metrics.MetricObject OpenedMessengerConversation (string p0, IO.Intercom.Android.Sdk.Overlay.LauncherOpenBehaviour.LauncherType p1)
		{
			// p0 and the LauncherType wrapper p1 are passed to Java in descriptor order.
			return Call (ref id_openedMessengerConversation_Ljava_lang_String_Lio_intercom_android_sdk_overlay_LauncherOpenBehaviour_LauncherType_, "openedMessengerConversation", "(Ljava/lang/String;Lio/intercom/android/sdk/overlay/LauncherOpenBehaviour$LauncherType;)Lio/intercom/android/sdk/metrics/MetricObject;", p0, p1);
		}

		/// <summary>
		/// Delegate cache for Java calls of openedMessengerConversationList, whose one argument is
		/// a LauncherType.
		/// </summary>
		static Delegate cb_openedMessengerConversationList_Lio_intercom_android_sdk_overlay_LauncherOpenBehaviour_LauncherType_;
#pragma warning disable 0169
		/// <summary>
		/// Reached by name from the Register attribute below.
		/// </summary>
		static Delegate GetOpenedMessengerConversationList_Lio_intercom_android_sdk_overlay_LauncherOpenBehaviour_LauncherType_Handler ()
		{
			// Environment, this, the LauncherType handle and the returned handle: four IntPtr type
			// arguments.
			if (cb_openedMessengerConversationList_Lio_intercom_android_sdk_overlay_LauncherOpenBehaviour_LauncherType_ == null)
				cb_openedMessengerConversationList_Lio_intercom_android_sdk_overlay_LauncherOpenBehaviour_LauncherType_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_OpenedMessengerConversationList_Lio_intercom_android_sdk_overlay_LauncherOpenBehaviour_LauncherType_);
			return cb_openedMessengerConversationList_Lio_intercom_android_sdk_overlay_LauncherOpenBehaviour_LauncherType_;
		}

		/// <summary>
		/// Wraps the LauncherType argument and calls the virtual OpenedMessengerConversationList.
		/// </summary>
		static IntPtr n_OpenedMessengerConversationList_Lio_intercom_android_sdk_overlay_LauncherOpenBehaviour_LauncherType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IO.Intercom.Android.Sdk.Metrics.MetricFactory __this = global::Java.Lang.Object.GetObject<IO.Intercom.Android.Sdk.Metrics.MetricFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer: Java keeps ownership of native_p0, and the wrapper only refers to it.
			IO.Intercom.Android.Sdk.Overlay.LauncherOpenBehaviour.LauncherType p0 = global::Java.Lang.Object.GetObject<IO.Intercom.Android.Sdk.Overlay.LauncherOpenBehaviour.LauncherType> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Hands back a new local reference to the result.
			return JNIEnv.ToLocalJniHandle (__this.OpenedMessengerConversationList (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method id for openedMessengerConversationList.
		/// </summary>
		static IntPtr id_openedMessengerConversationList_Lio_intercom_android_sdk_overlay_LauncherOpenBehaviour_LauncherType_;
		/// <summary>
		/// Descriptor: one LauncherOpenBehaviour$LauncherType parameter, MetricObject return.
		/// </summary>
		[Register ("openedMessengerConversationList", "(Lio/intercom/android/sdk/overlay/LauncherOpenBehaviour$LauncherType;)Lio/intercom/android/sdk/metrics/MetricObject;", "GetOpenedMessengerConversationList_Lio_intercom_android_sdk_overlay_LauncherOpenBehaviour_LauncherType_Handler")]
		public virtual unsafe global::IO.Intercom.Android.Sdk.Metrics.MetricObject OpenedMessengerConversationList (IO.Intercom.Android.Sdk.Overlay.LauncherOpenBehaviour.LauncherType p0)
		{
			// Passes the LauncherType wrapper as the only argument.
			return Call (ref id_openedMessengerConversationList_Lio_intercom_android_sdk_overlay_LauncherOpenBehaviour_LauncherType_, "openedMessengerConversationList", "(Lio/intercom/android/sdk/overlay/LauncherOpenBehaviour$LauncherType;)Lio/intercom/android/sdk/metrics/MetricObject;", p0);
		}

		/// <summary>
		/// Delegate cache for Java calls of openedMessengerNewConversation.
		/// </summary>
		static Delegate cb_openedMessengerNewConversation_Lio_intercom_android_sdk_overlay_LauncherOpenBehaviour_LauncherType_;
#pragma warning disable 0169
		/// <summary>
		/// Reached through the handler name in OpenedMessengerNewConversation's Register attribute.
		/// </summary>
		static Delegate GetOpenedMessengerNewConversation_Lio_intercom_android_sdk_overlay_LauncherOpenBehaviour_LauncherType_Handler ()
		{
			// Same four-IntPtr shape as the other single-LauncherType event.
			if (cb_openedMessengerNewConversation_Lio_intercom_android_sdk_overlay_LauncherOpenBehaviour_LauncherType_ == null)
				cb_openedMessengerNewConversation_Lio_intercom_android_sdk_overlay_LauncherOpenBehaviour_LauncherType_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_OpenedMessengerNewConversation_Lio_intercom_android_sdk_overlay_LauncherOpenBehaviour_LauncherType_);
			return cb_openedMessengerNewConversation_Lio_intercom_android_sdk_overlay_LauncherOpenBehaviour_LauncherType_;
		}

		/// <summary>
		/// Converts Java's this and the LauncherType, then calls the virtual
		/// OpenedMessengerNewConversation.
		/// </summary>
		static IntPtr n_OpenedMessengerNewConversation_Lio_intercom_android_sdk_overlay_LauncherOpenBehaviour_LauncherType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IO.Intercom.Android.Sdk.Metrics.MetricFactory __this = global::Java.Lang.Object.GetObject<IO.Intercom.Android.Sdk.Metrics.MetricFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The wrapper borrows the Java LauncherType reference rather than owning it.
			IO.Intercom.Android.Sdk.Overlay.LauncherOpenBehaviour.LauncherType p0 = global::Java.Lang.Object.GetObject<IO.Intercom.Android.Sdk.Overlay.LauncherOpenBehaviour.LauncherType> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Returns the result to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.OpenedMessengerNewConversation (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method id for openedMessengerNewConversation, reused after first lookup.
		/// </summary>
		static IntPtr id_openedMessengerNewConversation_Lio_intercom_android_sdk_overlay_LauncherOpenBehaviour_LauncherType_;
		/// <summary>
		/// Descriptor: one nested LauncherType object parameter, MetricObject return.
		/// </summary>
		[Register ("openedMessengerNewConversation", "(Lio/intercom/android/sdk/overlay/LauncherOpenBehaviour$LauncherType;)Lio/intercom/android/sdk/metrics/MetricObject;", "GetOpenedMessengerNewConversation_Lio_intercom_android_sdk_overlay_LauncherOpenBehaviour_LauncherType_Handler")]
		public virtual unsafe global::IO.Intercom.Android.Sdk.Metrics.MetricObject OpenedMessengerNewConversation (IO.Intercom.Android.Sdk.Overlay.LauncherOpenBehaviour.LauncherType p0)
		{
			// Forwards p0 unchanged to Call.
			return Call (ref id_openedMessengerNewConversation_Lio_intercom_android_sdk_overlay_LauncherOpenBehaviour_LauncherType_, "openedMessengerNewConversation", "(Lio/intercom/android/sdk/overlay/LauncherOpenBehaviour$LauncherType;)Lio/intercom/android/sdk/metrics/MetricObject;", p0);
		}

		/// <summary>
		/// Delegate cache for Java calls of openedPushOnlyNotification.
		/// </summary>
		static Delegate cb_openedPushOnlyNotification_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Reached by name from the Register attribute on OpenedPushOnlyNotification.
		/// </summary>
		static Delegate GetOpenedPushOnlyNotification_Ljava_lang_String_Handler ()
		{
			// Environment, this, one string handle and the returned handle.
			if (cb_openedPushOnlyNotification_Ljava_lang_String_ == null)
				cb_openedPushOnlyNotification_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_OpenedPushOnlyNotification_Ljava_lang_String_);
			return cb_openedPushOnlyNotification_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the one string and calls the virtual OpenedPushOnlyNotification.
		/// </summary>
		static IntPtr n_OpenedPushOnlyNotification_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IO.Intercom.Android.Sdk.Metrics.MetricFactory __this = global::Java.Lang.Object.GetObject<IO.Intercom.Android.Sdk.Metrics.MetricFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java keeps ownership of native_p0.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Returns a new local reference to the MetricObject.
			return JNIEnv.ToLocalJniHandle (__this.OpenedPushOnlyNotification (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method id for openedPushOnlyNotification.
		/// </summary>
		static IntPtr id_openedPushOnlyNotification_Ljava_lang_String_;
		/// <summary>
		/// Descriptor: a single String parameter.
		/// </summary>
		[Register ("openedPushOnlyNotification", "(Ljava/lang/String;)Lio/intercom/android/sdk/metrics/MetricObject;", "GetOpenedPushOnlyNotification_Ljava_lang_String_Handler")]
		public virtual unsafe global::IO.Intercom.Android.Sdk.Metrics.MetricObject OpenedPushOnlyNotification (string p0)
		{
			// p0 is the only argument passed to Java.
			return Call (ref id_openedPushOnlyNotification_Ljava_lang_String_, "openedPushOnlyNotification", "(Ljava/lang/String;)Lio/intercom/android/sdk/metrics/MetricObject;", p0);
		}

		/// <summary>
		/// Delegate cache for Java calls of receivedMessageFromFullWhenClosed, which takes two
		/// booleans and three strings.
		/// </summary>
		static Delegate cb_receivedMessageFromFullWhenClosed_ZZLjava_lang_String_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Reached by the handler name in the Register attribute on
		/// ReceivedMessageFromFullWhenClosed.
		/// </summary>
		static Delegate GetReceivedMessageFromFullWhenClosed_ZZLjava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			// Counting the Func: env, this, bool, bool, three string handles, then the result.
			// That makes eight type arguments, seven inputs and one output, matching
			// n_ReceivedMessageFromFullWhenClosed.
			if (cb_receivedMessageFromFullWhenClosed_ZZLjava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_receivedMessageFromFullWhenClosed_ZZLjava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, bool, IntPtr, IntPtr, IntPtr, IntPtr>) n_ReceivedMessageFromFullWhenClosed_ZZLjava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_receivedMessageFromFullWhenClosed_ZZLjava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// The booleans p0 and p1 arrive as bool and pass straight through; only the three string
		/// handles need converting.
		/// </summary>
		static IntPtr n_ReceivedMessageFromFullWhenClosed_ZZLjava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, bool p0, bool p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4)
		{
			IO.Intercom.Android.Sdk.Metrics.MetricFactory __this = global::Java.Lang.Object.GetObject<IO.Intercom.Android.Sdk.Metrics.MetricFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Each string is read with DoNotTransfer, so p2, p3 and p4 are .NET strings while Java
			// keeps the handles.
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			string p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
			string p4 = JNIEnv.GetString (native_p4, JniHandleOwnership.DoNotTransfer);
			// All five values go to the virtual method in their original order, and its result
			// returns to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.ReceivedMessageFromFullWhenClosed (p0, p1, p2, p3, p4));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method id for receivedMessageFromFullWhenClosed, shared by every instance.
		/// </summary>
		static IntPtr id_receivedMessageFromFullWhenClosed_ZZLjava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Decoding (ZZLjava/lang/String;Ljava/lang/String;Ljava/lang/String;): Z, Z, then three
		/// Strings, giving bool p0, bool p1 and strings p2 to p4.
		/// </summary>
		[Register ("receivedMessageFromFullWhenClosed", "(ZZLjava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lio/intercom/android/sdk/metrics/MetricObject;", "GetReceivedMessageFromFullWhenClosed_ZZLjava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe global::IO.Intercom.Android.Sdk.Metrics.MetricObject ReceivedMessageFromFullWhenClosed (bool p0, bool p1, string p2, string p3, string p4)
		{
			// Five arguments in descriptor order; swapping a bool with a string here would not
			// match the descriptor.
			return Call (ref id_receivedMessageFromFullWhenClosed_ZZLjava_lang_String_Ljava_lang_String_Ljava_lang_String_, "receivedMessageFromFullWhenClosed", "(ZZLjava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lio/intercom/android/sdk/metrics/MetricObject;", p0, p1, p2, p3, p4);
		}

		/// <summary>
		/// Delegate cache for Java calls of receivedMessageFromSnippetWhenClosed, with the same
		/// two-boolean, three-string shape.
		/// </summary>
		static Delegate cb_receivedMessageFromSnippetWhenClosed_ZZLjava_lang_String_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Reached only by name from the Register attribute below.
		/// </summary>
		static Delegate GetReceivedMessageFromSnippetWhenClosed_ZZLjava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			// Eight Func type arguments: env, this, two bools, three string handles and the
			// result.
			if (cb_receivedMessageFromSnippetWhenClosed_ZZLjava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_receivedMessageFromSnippetWhenClosed_ZZLjava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, bool, IntPtr, IntPtr, IntPtr, IntPtr>) n_ReceivedMessageFromSnippetWhenClosed_ZZLjava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_receivedMessageFromSnippetWhenClosed_ZZLjava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Booleans pass through unchanged; the three string handles are converted before the
		/// virtual call.
		/// </summary>
		static IntPtr n_ReceivedMessageFromSnippetWhenClosed_ZZLjava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, bool p0, bool p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4)
		{
			IO.Intercom.Android.Sdk.Metrics.MetricFactory __this = global::Java.Lang.Object.GetObject<IO.Intercom.Android.Sdk.Metrics.MetricFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java still owns native_p2 through native_p4 after these reads.
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			string p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
			string p4 = JNIEnv.GetString (native_p4, JniHandleOwnership.DoNotTransfer);
			// Forwards all five values in order and returns the result as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.ReceivedMessageFromSnippetWhenClosed (p0, p1, p2, p3, p4));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method id for receivedMessageFromSnippetWhenClosed.
		/// </summary>
		static IntPtr id_receivedMessageFromSnippetWhenClosed_ZZLjava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Descriptor: two booleans then three Strings, MetricObject return.
		/// </summary>
		[Register ("receivedMessageFromSnippetWhenClosed", "(ZZLjava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lio/intercom/android/sdk/metrics/MetricObject;", "GetReceivedMessageFromSnippetWhenClosed_ZZLjava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe global::IO.Intercom.Android.Sdk.Metrics.MetricObject ReceivedMessageFromSnippetWhenClosed (bool p0, bool p1, string p2, string p3, string p4)
		{
			// Passes p0 to p4 in descriptor order.
			return Call (ref id_receivedMessageFromSnippetWhenClosed_ZZLjava_lang_String_Ljava_lang_String_Ljava_lang_String_, "receivedMessageFromSnippetWhenClosed", "(ZZLjava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lio/intercom/android/sdk/metrics/MetricObject;", p0, p1, p2, p3, p4);
		}

		/// <summary>
		/// Delegate cache for Java calls of receivedNotificationFromBadgeWhenMessengerClosed.
		/// </summary>
		static Delegate cb_receivedNotificationFromBadgeWhenMessengerClosed_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Reached by name through the Register attribute on
		/// ReceivedNotificationFromBadgeWhenMessengerClosed.
		/// </summary>
		static Delegate GetReceivedNotificationFromBadgeWhenMessengerClosed_Ljava_lang_String_Handler ()
		{
			// Environment, this, one string handle and the returned handle.
			if (cb_receivedNotificationFromBadgeWhenMessengerClosed_Ljava_lang_String_ == null)
				cb_receivedNotificationFromBadgeWhenMessengerClosed_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ReceivedNotificationFromBadgeWhenMessengerClosed_Ljava_lang_String_);
			return cb_receivedNotificationFromBadgeWhenMessengerClosed_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the one string and calls the virtual method on the managed peer.
		/// </summary>
		static IntPtr n_ReceivedNotificationFromBadgeWhenMessengerClosed_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IO.Intercom.Android.Sdk.Metrics.MetricFactory __this = global::Java.Lang.Object.GetObject<IO.Intercom.Android.Sdk.Metrics.MetricFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The handle stays with Java; a null handle becomes null.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Returns a new local reference to the result.
			return JNIEnv.ToLocalJniHandle (__this.ReceivedNotificationFromBadgeWhenMessengerClosed (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method id for receivedNotificationFromBadgeWhenMessengerClosed.
		/// </summary>
		static IntPtr id_receivedNotificationFromBadgeWhenMessengerClosed_Ljava_lang_String_;
		/// <summary>
		/// Descriptor: one String parameter, MetricObject return.
		/// </summary>
		[Register ("receivedNotificationFromBadgeWhenMessengerClosed", "(Ljava/lang/String;)Lio/intercom/android/sdk/metrics/MetricObject;", "GetReceivedNotificationFromBadgeWhenMessengerClosed_Ljava_lang_String_Handler")]
		public virtual unsafe global::IO.Intercom.Android.Sdk.Metrics.MetricObject ReceivedNotificationFromBadgeWhenMessengerClosed (string p0)
		{
			// p0 is passed as the only argument.
			return Call (ref id_receivedNotificationFromBadgeWhenMessengerClosed_Ljava_lang_String_, "receivedNotificationFromBadgeWhenMessengerClosed", "(Ljava/lang/String;)Lio/intercom/android/sdk/metrics/MetricObject;", p0);
		}

		/// <summary>
		/// Delegate cache for Java calls of receivedPushNotification.
		/// </summary>
		static Delegate cb_receivedPushNotification_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Reached by the handler name in the Register attribute below.
		/// </summary>
		static Delegate GetReceivedPushNotification_Ljava_lang_String_Handler ()
		{
			// Four IntPtr type arguments: env, this, the string handle and the result.
			if (cb_receivedPushNotification_Ljava_lang_String_ == null)
				cb_receivedPushNotification_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ReceivedPushNotification_Ljava_lang_String_);
			return cb_receivedPushNotification_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the string and runs the virtual ReceivedPushNotification.
		/// </summary>
		static IntPtr n_ReceivedPushNotification_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IO.Intercom.Android.Sdk.Metrics.MetricFactory __this = global::Java.Lang.Object.GetObject<IO.Intercom.Android.Sdk.Metrics.MetricFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java keeps ownership of native_p0.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The result returns as a fresh local reference.
			return JNIEnv.ToLocalJniHandle (__this.ReceivedPushNotification (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method id for receivedPushNotification.
		/// </summary>
		static IntPtr id_receivedPushNotification_Ljava_lang_String_;
		/// <summary>
		/// Descriptor: one String in, MetricObject out.
		/// </summary>
		[Register ("receivedPushNotification", "(Ljava/lang/String;)Lio/intercom/android/sdk/metrics/MetricObject;", "GetReceivedPushNotification_Ljava_lang_String_Handler")]
		public virtual unsafe global::IO.Intercom.Android.Sdk.Metrics.MetricObject ReceivedPushNotification (string p0)
		{
			// Forwards p0 to Java.
			return Call (ref id_receivedPushNotification_Ljava_lang_String_, "receivedPushNotification", "(Ljava/lang/String;)Lio/intercom/android/sdk/metrics/MetricObject;", p0);
		}

		/// <summary>
		/// Delegate cache for Java calls of receivedPushOnlyNotification.
		/// </summary>
		static Delegate cb_receivedPushOnlyNotification_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Reached only by name from ReceivedPushOnlyNotification's Register attribute.
		/// </summary>
		static Delegate GetReceivedPushOnlyNotification_Ljava_lang_String_Handler ()
		{
			// Environment, this, one string handle and the returned handle.
			if (cb_receivedPushOnlyNotification_Ljava_lang_String_ == null)
				cb_receivedPushOnlyNotification_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ReceivedPushOnlyNotification_Ljava_lang_String_);
			return cb_receivedPushOnlyNotification_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the one string, then runs the virtual ReceivedPushOnlyNotification.
		/// </summary>
		static IntPtr n_ReceivedPushOnlyNotification_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IO.Intercom.Android.Sdk.Metrics.MetricFactory __this = global::Java.Lang.Object.GetObject<IO.Intercom.Android.Sdk.Metrics.MetricFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The string handle is only read; Java still owns it.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Returns a new local reference to the MetricObject.
			return JNIEnv.ToLocalJniHandle (__this.ReceivedPushOnlyNotification (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method id for receivedPushOnlyNotification, kept for later calls.
		/// </summary>
		static IntPtr id_receivedPushOnlyNotification_Ljava_lang_String_;
		/// <summary>
		/// Descriptor: one String parameter.
		/// </summary>
		[Register ("receivedPushOnlyNotification", "(Ljava/lang/String;)Lio/intercom/android/sdk/metrics/MetricObject;", "GetReceivedPushOnlyNotification_Ljava_lang_String_Handler")]
		public virtual unsafe global::IO.Intercom.Android.Sdk.Metrics.MetricObject ReceivedPushOnlyNotification (string p0)
		{
			// p0 is the only argument.
			return Call (ref id_receivedPushOnlyNotification_Ljava_lang_String_, "receivedPushOnlyNotification", "(Ljava/lang/String;)Lio/intercom/android/sdk/metrics/MetricObject;", p0);
		}

		/// <summary>
		/// Delegate cache for Java calls of receivedReply, which takes two booleans and two
		/// strings.
		/// </summary>
		static Delegate cb_receivedReply_ZZLjava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Reached by the handler name in ReceivedReply's Register attribute.
		/// </summary>
		static Delegate GetReceivedReply_ZZLjava_lang_String_Ljava_lang_String_Handler ()
		{
			// Seven Func type arguments: env, this, bool, bool, two string handles and the result.
			if (cb_receivedReply_ZZLjava_lang_String_Ljava_lang_String_ == null)
				cb_receivedReply_ZZLjava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, bool, IntPtr, IntPtr, IntPtr>) n_ReceivedReply_ZZLjava_lang_String_Ljava_lang_String_);
			return cb_receivedReply_ZZLjava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// The two booleans pass through; only native_p2 and native_p3 are converted.
		/// </summary>
		static IntPtr n_ReceivedReply_ZZLjava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, bool p0, bool p1, IntPtr native_p2, IntPtr native_p3)
		{
			IO.Intercom.Android.Sdk.Metrics.MetricFactory __this = global::Java.Lang.Object.GetObject<IO.Intercom.Android.Sdk.Metrics.MetricFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Both strings are read without taking ownership.
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			string p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
			// Forwards p0 to p3 in order and returns the result as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.ReceivedReply (p0, p1, p2, p3));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method id for receivedReply.
		/// </summary>
		static IntPtr id_receivedReply_ZZLjava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Decoding (ZZLjava/lang/String;Ljava/lang/String;): bool, bool, String, String, matching
		/// (bool p0, bool p1, string p2, string p3).
		/// </summary>
		[Register ("receivedReply", "(ZZLjava/lang/String;Ljava/lang/String;)Lio/intercom/android/sdk/metrics/MetricObject;", "GetReceivedReply_ZZLjava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe global::IO.Intercom.Android.Sdk.Metrics.MetricObject ReceivedReply (bool p0, bool p1, string p2, string p3)
		{
			// Four arguments in descriptor order.
			return Call (ref id_receivedReply_ZZLjava_lang_String_Ljava_lang_String_, "receivedReply", "(ZZLjava/lang/String;Ljava/lang/String;)Lio/intercom/android/sdk/metrics/MetricObject;", p0, p1, p2, p3);
		}

		/// <summary>
		/// Delegate cache for Java calls of receivedReplyFromSnippetWhenClosed.
		/// </summary>
		static Delegate cb_receivedReplyFromSnippetWhenClosed_ZZLjava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Reached only by name from the Register attribute below.
		/// </summary>
		static Delegate GetReceivedReplyFromSnippetWhenClosed_ZZLjava_lang_String_Ljava_lang_String_Handler ()
		{
			// Same seven-argument Func as receivedReply: env, this, two bools, two strings and the
			// result.
			if (cb_receivedReplyFromSnippetWhenClosed_ZZLjava_lang_String_Ljava_lang_String_ == null)
				cb_receivedReplyFromSnippetWhenClosed_ZZLjava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, bool, IntPtr, IntPtr, IntPtr>) n_ReceivedReplyFromSnippetWhenClosed_ZZLjava_lang_String_Ljava_lang_String_);
			return cb_receivedReplyFromSnippetWhenClosed_ZZLjava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Booleans arrive as bool; the two string handles are converted before the virtual call.
		/// </summary>
		static IntPtr n_ReceivedReplyFromSnippetWhenClosed_ZZLjava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, bool p0, bool p1, IntPtr native_p2, IntPtr native_p3)
		{
			IO.Intercom.Android.Sdk.Metrics.MetricFactory __this = global::Java.Lang.Object.GetObject<IO.Intercom.Android.Sdk.Metrics.MetricFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java keeps both string handles.
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			string p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
			// Returns a new local reference to the result.
			return JNIEnv.ToLocalJniHandle (__this.ReceivedReplyFromSnippetWhenClosed (p0, p1, p2, p3));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method id for receivedReplyFromSnippetWhenClosed.
		/// </summary>
		static IntPtr id_receivedReplyFromSnippetWhenClosed_ZZLjava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Descriptor: two booleans then two Strings.
		/// </summary>
		[Register ("receivedReplyFromSnippetWhenClosed", "(ZZLjava/lang/String;Ljava/lang/String;)Lio/intercom/android/sdk/metrics/MetricObject;", "GetReceivedReplyFromSnippetWhenClosed_ZZLjava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe global::IO.Intercom.Android.Sdk.Metrics.MetricObject ReceivedReplyFromSnippetWhenClosed (bool p0, bool p1, string p2, string p3)
		{
			// Passes p0 to p3 in descriptor order.
			return Call (ref id_receivedReplyFromSnippetWhenClosed_ZZLjava_lang_String_Ljava_lang_String_, "receivedReplyFromSnippetWhenClosed", "(ZZLjava/lang/String;Ljava/lang/String;)Lio/intercom/android/sdk/metrics/MetricObject;", p0, p1, p2, p3);
		}

		/// <summary>
		/// Delegate cache for Java calls of sentInConversation, which takes a boolean then two
		/// strings.
		/// </summary>
		static Delegate cb_sentInConversation_ZLjava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Reached by the handler name in SentInConversation's Register attribute.
		/// </summary>
		static Delegate GetSentInConversation_ZLjava_lang_String_Ljava_lang_String_Handler ()
		{
			// Six Func type arguments: env, this, bool, two string handles and the result.
			if (cb_sentInConversation_ZLjava_lang_String_Ljava_lang_String_ == null)
				cb_sentInConversation_ZLjava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr, IntPtr, IntPtr>) n_SentInConversation_ZLjava_lang_String_Ljava_lang_String_);
			return cb_sentInConversation_ZLjava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// p0 is already a bool; native_p1 and native_p2 are converted.
		/// </summary>
		static IntPtr n_SentInConversation_ZLjava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, bool p0, IntPtr native_p1, IntPtr native_p2)
		{
			IO.Intercom.Android.Sdk.Metrics.MetricFactory __this = global::Java.Lang.Object.GetObject<IO.Intercom.Android.Sdk.Metrics.MetricFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Both strings are read without taking ownership.
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			// Forwards the three values in order; the result goes back as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.SentInConversation (p0, p1, p2));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method id for sentInConversation.
		/// </summary>
		static IntPtr id_sentInConversation_ZLjava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Decoding (ZLjava/lang/String;Ljava/lang/String;): one boolean, then two Strings.
		/// </summary>
		[Register ("sentInConversation", "(ZLjava/lang/String;Ljava/lang/String;)Lio/intercom/android/sdk/metrics/MetricObject;", "GetSentInConversation_ZLjava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe global::IO.Intercom.Android.Sdk.Metrics.MetricObject SentInConversation (bool p0, string p1, string p2)
		{
			// p0, p1 and p2 follow the descriptor order.
			return Call (ref id_sentInConversation_ZLjava_lang_String_Ljava_lang_String_, "sentInConversation", "(ZLjava/lang/String;Ljava/lang/String;)Lio/intercom/android/sdk/metrics/MetricObject;", p0, p1, p2);
		}

		/// <summary>
		/// Delegate cache for Java calls of sentInNewConversation, with the same
		/// boolean-then-two-strings shape.
		/// </summary>
		static Delegate cb_sentInNewConversation_ZLjava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Reached only by name from the Register attribute below.
		/// </summary>
		static Delegate GetSentInNewConversation_ZLjava_lang_String_Ljava_lang_String_Handler ()
		{
			// Env, this, bool, two string handles and the returned handle.
			if (cb_sentInNewConversation_ZLjava_lang_String_Ljava_lang_String_ == null)
				cb_sentInNewConversation_ZLjava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr, IntPtr, IntPtr>) n_SentInNewConversation_ZLjava_lang_String_Ljava_lang_String_);
			return cb_sentInNewConversation_ZLjava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the two strings; the boolean needs no conversion.
		/// </summary>
		static IntPtr n_SentInNewConversation_ZLjava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, bool p0, IntPtr native_p1, IntPtr native_p2)
		{
			IO.Intercom.Android.Sdk.Metrics.MetricFactory __this = global::Java.Lang.Object.GetObject<IO.Intercom.Android.Sdk.Metrics.MetricFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java keeps ownership of both string handles.
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			// Returns a new local reference to the result.
			return JNIEnv.ToLocalJniHandle (__this.SentInNewConversation (p0, p1, p2));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method id for sentInNewConversation.
		/// </summary>
		static IntPtr id_sentInNewConversation_ZLjava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Descriptor: a boolean and two Strings, MetricObject return.
		/// </summary>
		[Register ("sentInNewConversation", "(ZLjava/lang/String;Ljava/lang/String;)Lio/intercom/android/sdk/metrics/MetricObject;", "GetSentInNewConversation_ZLjava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe global::IO.Intercom.Android.Sdk.Metrics.MetricObject SentInNewConversation (bool p0, string p1, string p2)
		{
			// Passes the three arguments in descriptor order.
			return Call (ref id_sentInNewConversation_ZLjava_lang_String_Ljava_lang_String_, "sentInNewConversation", "(ZLjava/lang/String;Ljava/lang/String;)Lio/intercom/android/sdk/metrics/MetricObject;", p0, p1, p2);
		}

		/// <summary>
		/// Delegate cache for Java calls of sentReaction, whose arguments are two strings, an int
		/// and a ReactionLocation object.
		/// </summary>
		static Delegate cb_sentReaction_Ljava_lang_String_Ljava_lang_String_ILio_intercom_android_sdk_conversation_ReactionInputView_ReactionLocation_;
#pragma warning disable 0169
		/// <summary>
		/// Reached by the handler name in SentReaction's Register attribute.
		/// </summary>
		static Delegate GetSentReaction_Ljava_lang_String_Ljava_lang_String_ILio_intercom_android_sdk_conversation_ReactionInputView_ReactionLocation_Handler ()
		{
			// Counting the Func: env, this, two string handles, an int, the ReactionLocation
			// handle, then the result. That is seven type arguments; the Java int maps directly to
			// int.
			if (cb_sentReaction_Ljava_lang_String_Ljava_lang_String_ILio_intercom_android_sdk_conversation_ReactionInputView_ReactionLocation_ == null)
				cb_sentReaction_Ljava_lang_String_Ljava_lang_String_ILio_intercom_android_sdk_conversation_ReactionInputView_ReactionLocation_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int, IntPtr, IntPtr>) n_SentReaction_Ljava_lang_String_Ljava_lang_String_ILio_intercom_android_sdk_conversation_ReactionInputView_ReactionLocation_);
			return cb_sentReaction_Ljava_lang_String_Ljava_lang_String_ILio_intercom_android_sdk_conversation_ReactionInputView_ReactionLocation_;
		}

		/// <summary>
		/// p2 arrives as a plain int; the two strings and the ReactionLocation are converted from
		/// handles.
		/// </summary>
		static IntPtr n_SentReaction_Ljava_lang_String_Ljava_lang_String_ILio_intercom_android_sdk_conversation_ReactionInputView_ReactionLocation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, IntPtr native_p3)
		{
			IO.Intercom.Android.Sdk.Metrics.MetricFactory __this = global::Java.Lang.Object.GetObject<IO.Intercom.Android.Sdk.Metrics.MetricFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java still owns native_p0 and native_p1.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java ReactionLocation without taking ownership; a null handle gives a null
			// p3.
			IO.Intercom.Android.Sdk.Conversation.ReactionInputView.ReactionLocation p3 = global::Java.Lang.Object.GetObject<IO.Intercom.Android.Sdk.Conversation.ReactionInputView.ReactionLocation> (native_p3, JniHandleOwnership.DoNotTransfer);
			// Forwards all four values in order and returns the result as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.SentReaction (p0, p1, p2, p3));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method id for sentReaction.
		/// </summary>
		static IntPtr id_sentReaction_Ljava_lang_String_Ljava_lang_String_ILio_intercom_android_sdk_conversation_ReactionInputView_ReactionLocation_;
		/// <summary>
		/// Decoding: String, String, I (int), then the nested class
		/// ReactionInputView$ReactionLocation. These match p0 to p3 in that order.
		/// </summary>
		[Register ("sentReaction", "(Ljava/lang/String;Ljava/lang/String;ILio/intercom/android/sdk/conversation/ReactionInputView$ReactionLocation;)Lio/intercom/android/sdk/metrics/MetricObject;", "GetSentReaction_Ljava_lang_String_Ljava_lang_String_ILio_intercom_android_sdk_conversation_ReactionInputView_ReactionLocation_Handler")]
		public virtual unsafe global::IO.Intercom.Android.Sdk.Metrics.MetricObject SentReaction (string p0, string p1, int p2, IO.Intercom.Android.Sdk.Conversation.ReactionInputView.ReactionLocation p3)
		{
			// Four arguments in descriptor order; the int must stay third.
			return Call (ref id_sentReaction_Ljava_lang_String_Ljava_lang_String_ILio_intercom_android_sdk_conversation_ReactionInputView_ReactionLocation_, "sentReaction", "(Ljava/lang/String;Ljava/lang/String;ILio/intercom/android/sdk/conversation/ReactionInputView$ReactionLocation;)Lio/intercom/android/sdk/metrics/MetricObject;", p0, p1, p2, p3);
		}

		/// <summary>
		/// Delegate cache for Java calls of startConversation.
		/// </summary>
		static Delegate cb_startConversation_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Reached only by name from StartConversation's Register attribute.
		/// </summary>
		static Delegate GetStartConversation_Ljava_lang_String_Handler ()
		{
			// Environment, this, one string handle and the returned handle.
			if (cb_startConversation_Ljava_lang_String_ == null)
				cb_startConversation_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_StartConversation_Ljava_lang_String_);
			return cb_startConversation_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the one string and runs the virtual StartConversation.
		/// </summary>
		static IntPtr n_StartConversation_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IO.Intercom.Android.Sdk.Metrics.MetricFactory __this = global::Java.Lang.Object.GetObject<IO.Intercom.Android.Sdk.Metrics.MetricFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The handle stays owned by Java; a null handle becomes null.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Returns a new local reference to the result.
			return JNIEnv.ToLocalJniHandle (__this.StartConversation (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method id for startConversation.
		/// </summary>
		static IntPtr id_startConversation_Ljava_lang_String_;
		/// <summary>
		/// Descriptor: one String parameter, MetricObject return.
		/// </summary>
		[Register ("startConversation", "(Ljava/lang/String;)Lio/intercom/android/sdk/metrics/MetricObject;", "GetStartConversation_Ljava_lang_String_Handler")]
		public virtual unsafe global::IO.Intercom.Android.Sdk.Metrics.MetricObject StartConversation (string p0)
		{
			// p0 is the only argument.
			return Call (ref id_startConversation_Ljava_lang_String_, "startConversation", "(Ljava/lang/String;)Lio/intercom/android/sdk/metrics/MetricObject;", p0);
		}

		/// <summary>
		/// Delegate cache for Java calls of viewedArticle.
		/// </summary>
		static Delegate cb_viewedArticle_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Reached by the handler name in ViewedArticle's Register attribute.
		/// </summary>
		static Delegate GetViewedArticle_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			// Five IntPtr type arguments: env, this, two string handles and the result.
			if (cb_viewedArticle_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_viewedArticle_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_ViewedArticle_Ljava_lang_String_Ljava_lang_String_);
			return cb_viewedArticle_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts both strings and calls the virtual ViewedArticle.
		/// </summary>
		static IntPtr n_ViewedArticle_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			IO.Intercom.Android.Sdk.Metrics.MetricFactory __this = global::Java.Lang.Object.GetObject<IO.Intercom.Android.Sdk.Metrics.MetricFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Both strings are read without taking ownership.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// Returns a new local reference to the result.
			return JNIEnv.ToLocalJniHandle (__this.ViewedArticle (p0, p1));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method id for viewedArticle.
		/// </summary>
		static IntPtr id_viewedArticle_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Descriptor: two String parameters.
		/// </summary>
		[Register ("viewedArticle", "(Ljava/lang/String;Ljava/lang/String;)Lio/intercom/android/sdk/metrics/MetricObject;", "GetViewedArticle_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe global::IO.Intercom.Android.Sdk.Metrics.MetricObject ViewedArticle (string p0, string p1)
		{
			// p0 and p1 go to Java in order.
			return Call (ref id_viewedArticle_Ljava_lang_String_Ljava_lang_String_, "viewedArticle", "(Ljava/lang/String;Ljava/lang/String;)Lio/intercom/android/sdk/metrics/MetricObject;", p0, p1);
		}

		/// <summary>
		/// Delegate cache for Java calls of viewedInAppFromFull.
		/// </summary>
		static Delegate cb_viewedInAppFromFull_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Reached only by name from the Register attribute below.
		/// </summary>
		static Delegate GetViewedInAppFromFull_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			// Env, this, two string handles and the returned handle.
			if (cb_viewedInAppFromFull_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_viewedInAppFromFull_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_ViewedInAppFromFull_Ljava_lang_String_Ljava_lang_String_);
			return cb_viewedInAppFromFull_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the two strings, then runs the virtual ViewedInAppFromFull.
		/// </summary>
		static IntPtr n_ViewedInAppFromFull_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			IO.Intercom.Android.Sdk.Metrics.MetricFactory __this = global::Java.Lang.Object.GetObject<IO.Intercom.Android.Sdk.Metrics.MetricFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java keeps ownership of both handles.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// The result goes back as a fresh local reference.
			return JNIEnv.ToLocalJniHandle (__this.ViewedInAppFromFull (p0, p1));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method id for viewedInAppFromFull.
		/// </summary>
		static IntPtr id_viewedInAppFromFull_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Descriptor: (String, String) returning MetricObject.
		/// </summary>
		[Register ("viewedInAppFromFull", "(Ljava/lang/String;Ljava/lang/String;)Lio/intercom/android/sdk/metrics/MetricObject;", "GetViewedInAppFromFull_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe global::IO.Intercom.Android.Sdk.Metrics.MetricObject ViewedInAppFromFull (string p0, string p1)
		{
			// Passes both strings in descriptor order.
			return Call (ref id_viewedInAppFromFull_Ljava_lang_String_Ljava_lang_String_, "viewedInAppFromFull", "(Ljava/lang/String;Ljava/lang/String;)Lio/intercom/android/sdk/metrics/MetricObject;", p0, p1);
		}

		/// <summary>
		/// Delegate cache for Java calls of viewedInAppFromMessenger, which takes three strings.
		/// </summary>
		static Delegate cb_viewedInAppFromMessenger_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Reached by the handler name in ViewedInAppFromMessenger's Register attribute.
		/// </summary>
		static Delegate GetViewedInAppFromMessenger_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			// Six IntPtr type arguments: env, this, three string handles and the result.
			if (cb_viewedInAppFromMessenger_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_viewedInAppFromMessenger_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_ViewedInAppFromMessenger_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_viewedInAppFromMessenger_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts all three strings before calling the virtual ViewedInAppFromMessenger.
		/// </summary>
		static IntPtr n_ViewedInAppFromMessenger_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			IO.Intercom.Android.Sdk.Metrics.MetricFactory __this = global::Java.Lang.Object.GetObject<IO.Intercom.Android.Sdk.Metrics.MetricFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Each handle stays with Java; a null handle becomes null.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			// Forwards the three strings in order and returns the result as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.ViewedInAppFromMessenger (p0, p1, p2));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method id for viewedInAppFromMessenger.
		/// </summary>
		static IntPtr id_viewedInAppFromMessenger_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Descriptor: three String parameters, MetricObject return.
		/// </summary>
		[Register ("viewedInAppFromMessenger", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lio/intercom/android/sdk/metrics/MetricObject;", "GetViewedInAppFromMessenger_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe global::IO.Intercom.Android.Sdk.Metrics.MetricObject ViewedInAppFromMessenger (string p0, string p1, string p2)
		{
			// p0, p1 and p2 are passed in descriptor order.
			return Call (ref id_viewedInAppFromMessenger_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, "viewedInAppFromMessenger", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lio/intercom/android/sdk/metrics/MetricObject;", p0, p1, p2);
		}

		/// <summary>
		/// Delegate cache for Java calls of viewedInAppFromSnippet.
		/// </summary>
		static Delegate cb_viewedInAppFromSnippet_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Reached only by name from the Register attribute below.
		/// </summary>
		static Delegate GetViewedInAppFromSnippet_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			// Env, this, two string handles and the returned handle.
			if (cb_viewedInAppFromSnippet_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_viewedInAppFromSnippet_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_ViewedInAppFromSnippet_Ljava_lang_String_Ljava_lang_String_);
			return cb_viewedInAppFromSnippet_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts both strings and runs the virtual ViewedInAppFromSnippet.
		/// </summary>
		static IntPtr n_ViewedInAppFromSnippet_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			IO.Intercom.Android.Sdk.Metrics.MetricFactory __this = global::Java.Lang.Object.GetObject<IO.Intercom.Android.Sdk.Metrics.MetricFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The handles remain owned by Java.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// Returns a new local reference to the result.
			return JNIEnv.ToLocalJniHandle (__this.ViewedInAppFromSnippet (p0, p1));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method id for viewedInAppFromSnippet.
		/// </summary>
		static IntPtr id_viewedInAppFromSnippet_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Descriptor: two String parameters.
		/// </summary>
		[Register ("viewedInAppFromSnippet", "(Ljava/lang/String;Ljava/lang/String;)Lio/intercom/android/sdk/metrics/MetricObject;", "GetViewedInAppFromSnippet_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe global::IO.Intercom.Android.Sdk.Metrics.MetricObject ViewedInAppFromSnippet (string p0, string p1)
		{
			// Passes p0 and p1 in order.
			return Call (ref id_viewedInAppFromSnippet_Ljava_lang_String_Ljava_lang_String_, "viewedInAppFromSnippet", "(Ljava/lang/String;Ljava/lang/String;)Lio/intercom/android/sdk/metrics/MetricObject;", p0, p1);
		}

		/// <summary>
		/// Delegate cache for Java calls of viewedPushNotification.
		/// </summary>
		static Delegate cb_viewedPushNotification_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Reached by the handler name in ViewedPushNotification's Register attribute.
		/// </summary>
		static Delegate GetViewedPushNotification_Ljava_lang_String_Handler ()
		{
			// Environment, this, one string handle and the returned handle.
			if (cb_viewedPushNotification_Ljava_lang_String_ == null)
				cb_viewedPushNotification_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ViewedPushNotification_Ljava_lang_String_);
			return cb_viewedPushNotification_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the one string, then runs the virtual ViewedPushNotification on the managed
		/// peer.
		/// </summary>
		static IntPtr n_ViewedPushNotification_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IO.Intercom.Android.Sdk.Metrics.MetricFactory __this = global::Java.Lang.Object.GetObject<IO.Intercom.Android.Sdk.Metrics.MetricFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java keeps ownership of native_p0.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Returns the result as a fresh local reference.
			return JNIEnv.ToLocalJniHandle (__this.ViewedPushNotification (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method id for viewedPushNotification, shared by every instance.
		/// </summary>
		static IntPtr id_viewedPushNotification_Ljava_lang_String_;
		/// <summary>
		/// Descriptor: one String parameter, MetricObject return.
		/// </summary>
		[Register ("viewedPushNotification", "(Ljava/lang/String;)Lio/intercom/android/sdk/metrics/MetricObject;", "GetViewedPushNotification_Ljava_lang_String_Handler")]
		public virtual unsafe global::IO.Intercom.Android.Sdk.Metrics.MetricObject ViewedPushNotification (string p0)
		{
			// Forwards p0 through Call, which picks virtual or nonvirtual dispatch and wraps the
			// returned MetricObject.
			return Call (ref id_viewedPushNotification_Ljava_lang_String_, "viewedPushNotification", "(Ljava/lang/String;)Lio/intercom/android/sdk/metrics/MetricObject;", p0);
		}

	}
}
