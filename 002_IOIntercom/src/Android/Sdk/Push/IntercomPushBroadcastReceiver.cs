/*
 * Lets C# create a Java push broadcast receiver and handle its broadcasts. The public constructor
 * builds the Java object, choosing the Java class by whether this is a C# subclass. OnReceive
 * either forwards to Java onReceive or, through its static callback, lets Java run a C# override.
 */
using System;
using System.Runtime.CompilerServices;


using Android.Runtime;

namespace IO.Intercom.Android.Sdk.Push {
	[global::Android.Runtime.Register ("io/intercom/android/sdk/push/IntercomPushBroadcastReceiver", DoNotGenerateAcw=true)]
	public partial class IntercomPushBroadcastReceiver : global::Android.Content.BroadcastReceiver {
		/// <summary>
		/// Class reference for the receiver, resolved once through class_ref and then reused.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("io/intercom/android/sdk/push/IntercomPushBroadcastReceiver", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IntercomPushBroadcastReceiver); }
		}

		protected IntercomPushBroadcastReceiver (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Method ID of the Java no-argument constructor. Only the exact-type path below uses it.
		/// </summary>
		static IntPtr id_ctor;
		[Register (".ctor", "()V", "")]
		public unsafe IntercomPushBroadcastReceiver () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means this wrapper is being attached to an existing Java object, so
			// no second instance is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A C# subclass needs an instance of the Java class registered for that subclass,
				// which is found from GetType(), so its overrides reach C#.
				if (GetType () != typeof (IntercomPushBroadcastReceiver)) {
					// Creation is split in two: StartCreateInstance allocates the object, and the
					// handle is set before FinishCreateInstance runs the Java constructor. This
					// lets a callback made during construction find this C# peer.
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// The exact-type path uses the bound class and the cached constructor ID.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		static Delegate cb_onReceive_Landroid_content_Context_Landroid_content_Intent_;
		static IntPtr id_onReceive_Landroid_content_Context_Landroid_content_Intent_;
#pragma warning disable 0169
		static Delegate GetOnReceive_Landroid_content_Context_Landroid_content_Intent_Handler ()
		{
			if (cb_onReceive_Landroid_content_Context_Landroid_content_Intent_ == null)
				cb_onReceive_Landroid_content_Context_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnReceive_Landroid_content_Context_Landroid_content_Intent_);
			return cb_onReceive_Landroid_content_Context_Landroid_content_Intent_;
		}

		/// <summary>
		/// Wraps the receiver, context and intent without owning their references. It then runs
		/// OnReceive so a C# override handles the broadcast.
		/// </summary>
		static void n_OnReceive_Landroid_content_Context_Landroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::IO.Intercom.Android.Sdk.Push.IntercomPushBroadcastReceiver __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Push.IntercomPushBroadcastReceiver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Intent p1 = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnReceive (p0, p1);
		}
#pragma warning restore 0169

		[Register ("onReceive", "(Landroid/content/Context;Landroid/content/Intent;)V", "GetOnReceive_Landroid_content_Context_Landroid_content_Intent_Handler")]
		public override unsafe void OnReceive (global::Android.Content.Context p0, global::Android.Content.Intent p1)
		{
			// Calls Java onReceive with the same exact-type-or-subclass dispatch used by the other
			// bound members.
			JniArgs.Call (this, GetType () == ThresholdType, ThresholdClass, ref id_onReceive_Landroid_content_Context_Landroid_content_Intent_, "onReceive", "(Landroid/content/Context;Landroid/content/Intent;)V", p0, p1);
		}

	}
}
