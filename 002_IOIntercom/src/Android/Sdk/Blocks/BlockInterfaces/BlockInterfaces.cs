/*
 * Lets C# and Java call six block-rendering interfaces in both directions across JNI; each
 * interface extends IBlockRenderer and declares a method that takes a block's content, two flags
 * and a parent ViewGroup and returns an Android View. Each interface is paired with an invoker
 * class that wraps a Java object implementing it. Managed calls on an invoker go out through
 * JniArgs.Call with a cached class reference, the Java method name and its JNI signature. Java
 * calls into a managed implementation come in through a static n_ method, reached by the delegate
 * a Handler method hands out; it wraps the raw handles and calls the managed method. An invoker's
 * constructor checks the handle's Java type and takes a global class reference, which Dispose
 * releases.
 */
using System;
using Android.Runtime;
using IO.Intercom.Android.Sdk.Blocks;
using IO.Intercom.Android.Sdk.Blocks.Models;
using Java.Lang;

namespace IO.Intercom.Android.Sdk.Blocks.BlockInterfaces {
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.intercom.android.sdk.blocks.blockInterfaces']/interface[@name='NotificationChannelsCardBlock']"
	[global::Android.Runtime.RegisterAttribute("io/intercom/android/sdk/blocks/blockInterfaces/NotificationChannelsCardBlock", DoNotGenerateAcw=true)]
	public partial interface INotificationChannelsCardBlock : IBlockRenderer {
		// View addNotificationChannelsCardBlock(IO.Intercom.Android.Sdk.Blocks.Models.NotificationChannelsCard p0, boolean p1, boolean p2, global.Android.Views.ViewGroup p3);
		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.blocks.blockInterfaces']/interface[@name='NotificationChannelsCardBlock']/method[@name='addNotificationChannelsCardBlock' and count(parameter)=4 and parameter[1][@type='io.intercom.android.sdk.blocks.models.NotificationChannelsCard'] and parameter[2][@type='boolean'] and parameter[3][@type='boolean'] and parameter[4][@type='android.view.ViewGroup']]"
		[global::Android.Runtime.Register ("addNotificationChannelsCardBlock", "(Lio/intercom/android/sdk/blocks/models/NotificationChannelsCard;ZZLandroid/view/ViewGroup;)Landroid/view/View;", "GetAddNotificationChannelsCardBlock_Lio_intercom_android_sdk_blocks_models_NotificationChannelsCard_ZZLandroid_view_ViewGroup_Handler:IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.INotificationChannelsCardBlockInvoker, IntercomBinding_Droid", ApiSince=23)]
		global::Android.Views.View AddNotificationChannelsCardBlock (global::IO.Intercom.Android.Sdk.Blocks.Models.NotificationChannelsCard p0, bool p1, bool p2, global::Android.Views.ViewGroup p3);

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='io.intercom.android.sdk.blocks.blockInterfaces']/interface[@name='NotificationChannelsCardBlock']"
	[global::Android.Runtime.RegisterAttribute ("io/intercom/android/sdk/blocks/blockInterfaces/NotificationChannelsCardBlock", DoNotGenerateAcw=true)]
	internal partial class INotificationChannelsCardBlockInvoker : global::Java.Lang.Object, global::IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.INotificationChannelsCardBlock {
		/// <summary>
		/// Resolved once, when this type is first used, from the interface's Java name; Validate
		/// tests every incoming handle against it, so it refers to the interface itself and not to
		/// any class that implements it.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("io/intercom/android/sdk/blocks/blockInterfaces/NotificationChannelsCardBlock");

		/// <summary>
		/// Global reference to the concrete Java class of the wrapped object; it is set in the
		/// constructor, read by ThresholdClass and outbound calls, and reset to IntPtr.Zero by
		/// Dispose.
		/// </summary>
		IntPtr class_ref;

		// AddNotificationChannelsCardBlock (IO.Intercom.Android.Sdk.Blocks.Models.NotificationChannelsCard, boolean, boolean, Android.Views.ViewGroup)
		static Delegate cb_addNotificationChannelsCardBlock_Lio_intercom_android_sdk_blocks_models_NotificationChannelsCard_ZZLandroid_view_ViewGroup_;
		/// <summary>
		/// Per-instance JNI method id for addNotificationChannelsCardBlock; it starts as
		/// IntPtr.Zero and is passed by reference to JniArgs.Call on every outbound call.
		/// </summary>
		IntPtr id_addNotificationChannelsCardBlock_Lio_intercom_android_sdk_blocks_models_NotificationChannelsCard_ZZLandroid_view_ViewGroup_;

		/// <summary>
		/// Validate runs as the base constructor's argument, so a handle whose Java object does not
		/// implement the interface throws InvalidCastException before the base class takes the
		/// handle under the given transfer mode.
		/// </summary>
		public INotificationChannelsCardBlockInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields the runtime class of the implementing object rather than the
			// interface, so lookups made through class_ref resolve against the real
			// implementation.
			IntPtr local_ref  = JNIEnv.GetObjectClass (this.Handle);
			// A global reference is kept because the local one is only valid in the current JNI
			// frame, while class_ref is read on later calls for as long as the invoker lives.
			class_ref         = JNIEnv.NewGlobalRef (local_ref);
			// Freeing the local reference at once keeps the thread's local reference table from
			// growing each time a wrapper is built.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// The Java.Lang.Object base reads this when it decides how to dispatch; here it is the
		/// wrapped object's own Java class, not the interface.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		/// <summary>
		/// The managed half of the same threshold: the invoker type itself.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (INotificationChannelsCardBlockInvoker); }
		}

		/// <summary>
		/// Returns the managed peer already registered for the handle if one exists, otherwise a
		/// new wrapper; transfer says whether that wrapper takes over the caller's reference.
		/// </summary>
		public static global::IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.INotificationChannelsCardBlock GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.INotificationChannelsCardBlock> (handle, transfer);
		}

		/// <summary>
		/// Example: a handle to an object whose Java class is android.widget.TextView fails the
		/// check and throws with a message naming android.widget.TextView as the source type and
		/// NotificationChannelsCardBlock as the target.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "io.intercom.android.sdk.blocks.blockInterfaces.NotificationChannelsCardBlock"));
			// On success the handle is returned unchanged so it can flow straight into the base
			// constructor.
			return handle;
		}

		/// <summary>
		/// Releases the class reference first, then lets the base class release the object handle
		/// itself.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			// The zero check together with the reset below makes a second Dispose skip
			// DeleteGlobalRef instead of deleting the same reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The Register attribute on the interface method names this method, so the runtime calls
		/// it to obtain the native callback when a managed class implementing the interface is
		/// exposed to Java.
		/// </summary>
		static Delegate GetAddNotificationChannelsCardBlock_Lio_intercom_android_sdk_blocks_models_NotificationChannelsCard_ZZLandroid_view_ViewGroup_Handler ()
		{
			// Built on first request and kept in the static field, so later requests get the same
			// delegate and it stays reachable while Java may call it; the Func type arguments
			// follow the JNI call: env pointer, Java this, card handle, two booleans, ViewGroup
			// handle, and the returned View handle.
			if (cb_addNotificationChannelsCardBlock_Lio_intercom_android_sdk_blocks_models_NotificationChannelsCard_ZZLandroid_view_ViewGroup_ == null)
				cb_addNotificationChannelsCardBlock_Lio_intercom_android_sdk_blocks_models_NotificationChannelsCard_ZZLandroid_view_ViewGroup_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool, bool, IntPtr, IntPtr>) n_AddNotificationChannelsCardBlock_Lio_intercom_android_sdk_blocks_models_NotificationChannelsCard_ZZLandroid_view_ViewGroup_);
			return cb_addNotificationChannelsCardBlock_Lio_intercom_android_sdk_blocks_models_NotificationChannelsCard_ZZLandroid_view_ViewGroup_;
		}

		/// <summary>
		/// Entry point when Java calls addNotificationChannelsCardBlock on a managed
		/// implementation: raw handles come in and a View handle goes back.
		/// </summary>
		static IntPtr n_AddNotificationChannelsCardBlock_Lio_intercom_android_sdk_blocks_models_NotificationChannelsCard_ZZLandroid_view_ViewGroup_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1, bool p2, IntPtr native_p3)
		{
			// Finds the managed object behind the Java this; DoNotTransfer here and on the
			// arguments leaves the Java caller owning every incoming reference.
			global::IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.INotificationChannelsCardBlock __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.INotificationChannelsCardBlock> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::IO.Intercom.Android.Sdk.Blocks.Models.NotificationChannelsCard p0 = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.Models.NotificationChannelsCard> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// p1 and p2 need no conversion, since JNI booleans marshal straight to bool.
			global::Android.Views.ViewGroup p3 = global::Java.Lang.Object.GetObject<global::Android.Views.ViewGroup> (native_p3, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The managed method's View is turned into a new local JNI reference, which Java
			// receives as the method's result.
			return JNIEnv.ToLocalJniHandle (__this.AddNotificationChannelsCardBlock (p0, p1, p2, p3));
		}

		/// <summary>
		/// Managed-to-Java direction: forwards the call to the wrapped Java object.
		/// </summary>
		public unsafe global::Android.Views.View AddNotificationChannelsCardBlock (global::IO.Intercom.Android.Sdk.Blocks.Models.NotificationChannelsCard p0, bool p1, bool p2, global::Android.Views.ViewGroup p3)
		{
			// In the signature Z is boolean and L...; an object class, so it reads as card,
			// boolean, boolean, ViewGroup, returning View; TransferLocalRef makes the returned
			// View wrapper own the local reference that comes back.
			return global::Java.Lang.Object.GetObject<global::Android.Views.View> (JniArgs.Call (this, true, class_ref, ref id_addNotificationChannelsCardBlock_Lio_intercom_android_sdk_blocks_models_NotificationChannelsCard_ZZLandroid_view_ViewGroup_, "addNotificationChannelsCardBlock", "(Lio/intercom/android/sdk/blocks/models/NotificationChannelsCard;ZZLandroid/view/ViewGroup;)Landroid/view/View;", p0, p1, p2, p3), JniHandleOwnership.TransferLocalRef);
		}
	}

}

namespace IO.Intercom.Android.Sdk.Blocks.BlockInterfaces {
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.intercom.android.sdk.blocks.blockInterfaces']/interface[@name='ParagraphBlock']"
	[global::Android.Runtime.RegisterAttribute("io/intercom/android/sdk/blocks/blockInterfaces/ParagraphBlock", DoNotGenerateAcw=true)]
	public partial interface IParagraphBlock : IBlockRenderer {
		// View addParagraph(Android.Text.ISpanned p0, IO.Intercom.Android.Sdk.Blocks.BlockAlignment p1, boolean p2, boolean p3, global.Android.Views.ViewGroup p4);
		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.blocks.blockInterfaces']/interface[@name='ParagraphBlock']/method[@name='addParagraph' and count(parameter)=5 and parameter[1][@type='android.text.Spanned'] and parameter[2][@type='io.intercom.android.sdk.blocks.BlockAlignment'] and parameter[3][@type='boolean'] and parameter[4][@type='boolean'] and parameter[5][@type='android.view.ViewGroup']]"
		[global::Android.Runtime.Register ("addParagraph", "(Landroid/text/Spanned;Lio/intercom/android/sdk/blocks/BlockAlignment;ZZLandroid/view/ViewGroup;)Landroid/view/View;", "GetAddParagraph_Landroid_text_Spanned_Lio_intercom_android_sdk_blocks_BlockAlignment_ZZLandroid_view_ViewGroup_Handler:IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.IParagraphBlockInvoker, IntercomBinding_Droid", ApiSince=23)]
		global::Android.Views.View AddParagraph (global::Android.Text.ISpanned p0, global::IO.Intercom.Android.Sdk.Blocks.BlockAlignment p1, bool p2, bool p3, global::Android.Views.ViewGroup p4);

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='io.intercom.android.sdk.blocks.blockInterfaces']/interface[@name='ParagraphBlock']"
	[global::Android.Runtime.RegisterAttribute ("io/intercom/android/sdk/blocks/blockInterfaces/ParagraphBlock", DoNotGenerateAcw=true)]
	internal partial class IParagraphBlockInvoker : global::Java.Lang.Object, global::IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.IParagraphBlock {
		/// <summary>
		/// Looked up once from the ParagraphBlock interface name and used only by Validate for the
		/// instance-of check.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("io/intercom/android/sdk/blocks/blockInterfaces/ParagraphBlock");

		/// <summary>
		/// Global reference to the wrapped object's concrete class; it lives from the constructor
		/// until Dispose zeroes it.
		/// </summary>
		IntPtr class_ref;

		// AddParagraph (Android.Text.ISpanned, IO.Intercom.Android.Sdk.Blocks.BlockAlignment, boolean, boolean, Android.Views.ViewGroup)
		static Delegate cb_addParagraph_Landroid_text_Spanned_Lio_intercom_android_sdk_blocks_BlockAlignment_ZZLandroid_view_ViewGroup_;
		/// <summary>
		/// Method id for addParagraph on this instance, handed by reference to JniArgs.Call
		/// together with the name and signature.
		/// </summary>
		IntPtr id_addParagraph_Landroid_text_Spanned_Lio_intercom_android_sdk_blocks_BlockAlignment_ZZLandroid_view_ViewGroup_;

		/// <summary>
		/// The type check runs before the base constructor, so a wrong handle never becomes a live
		/// wrapper.
		/// </summary>
		public IParagraphBlockInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Same three steps as the other invokers: take the object's runtime class, promote it
			// to a global reference, then drop the local one.
			IntPtr local_ref  = JNIEnv.GetObjectClass (this.Handle);
			class_ref         = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Exposes the concrete class held in class_ref to the dispatch logic of the base class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		/// <summary>
		/// Names this invoker as the managed type paired with ThresholdClass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (IParagraphBlockInvoker); }
		}

		/// <summary>
		/// Returns an existing managed peer for the handle or wraps it anew as IParagraphBlock.
		/// </summary>
		public static global::IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.IParagraphBlock GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.IParagraphBlock> (handle, transfer);
		}

		/// <summary>
		/// Throws InvalidCastException naming both the object's Java class and ParagraphBlock when
		/// the handle's object does not implement that interface.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "io.intercom.android.sdk.blocks.blockInterfaces.ParagraphBlock"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference at most once, then defers to the base Dispose.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Supplies the callback named in the Register attribute of AddParagraph, creating it on
		/// first use.
		/// </summary>
		static Delegate GetAddParagraph_Landroid_text_Spanned_Lio_intercom_android_sdk_blocks_BlockAlignment_ZZLandroid_view_ViewGroup_Handler ()
		{
			// Four IntPtr arguments come before the booleans because both Spanned and
			// BlockAlignment are Java objects passed as handles, not values.
			if (cb_addParagraph_Landroid_text_Spanned_Lio_intercom_android_sdk_blocks_BlockAlignment_ZZLandroid_view_ViewGroup_ == null)
				cb_addParagraph_Landroid_text_Spanned_Lio_intercom_android_sdk_blocks_BlockAlignment_ZZLandroid_view_ViewGroup_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool, bool, IntPtr, IntPtr>) n_AddParagraph_Landroid_text_Spanned_Lio_intercom_android_sdk_blocks_BlockAlignment_ZZLandroid_view_ViewGroup_);
			return cb_addParagraph_Landroid_text_Spanned_Lio_intercom_android_sdk_blocks_BlockAlignment_ZZLandroid_view_ViewGroup_;
		}

		/// <summary>
		/// Java-to-managed path for addParagraph; each object argument is wrapped without taking
		/// ownership.
		/// </summary>
		static IntPtr n_AddParagraph_Landroid_text_Spanned_Lio_intercom_android_sdk_blocks_BlockAlignment_ZZLandroid_view_ViewGroup_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, bool p2, bool p3, IntPtr native_p4)
		{
			global::IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.IParagraphBlock __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.IParagraphBlock> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// ISpanned is an interface, so GetObject returns a managed object that implements it
			// for the given Java handle.
			global::Android.Text.ISpanned p0 = global::Java.Lang.Object.GetObject<global::Android.Text.ISpanned> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// BlockAlignment arrives as a Java object handle and is wrapped like any other object,
			// not converted to a number.
			global::IO.Intercom.Android.Sdk.Blocks.BlockAlignment p1 = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.BlockAlignment> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Android.Views.ViewGroup p4 = global::Java.Lang.Object.GetObject<global::Android.Views.ViewGroup> (native_p4, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The returned View goes back to Java as a fresh local reference.
			return JNIEnv.ToLocalJniHandle (__this.AddParagraph (p0, p1, p2, p3, p4));
		}

		/// <summary>
		/// Managed callers reach the Java addParagraph of the wrapped object through this method.
		/// </summary>
		public unsafe global::Android.Views.View AddParagraph (global::Android.Text.ISpanned p0, global::IO.Intercom.Android.Sdk.Blocks.BlockAlignment p1, bool p2, bool p3, global::Android.Views.ViewGroup p4)
		{
			// The signature lists Spanned, BlockAlignment, two booleans and a ViewGroup, returning
			// View; the returned handle is taken over by the View wrapper.
			return global::Java.Lang.Object.GetObject<global::Android.Views.View> (JniArgs.Call (this, true, class_ref, ref id_addParagraph_Landroid_text_Spanned_Lio_intercom_android_sdk_blocks_BlockAlignment_ZZLandroid_view_ViewGroup_, "addParagraph", "(Landroid/text/Spanned;Lio/intercom/android/sdk/blocks/BlockAlignment;ZZLandroid/view/ViewGroup;)Landroid/view/View;", p0, p1, p2, p3, p4), JniHandleOwnership.TransferLocalRef);
		}
	}

}

namespace IO.Intercom.Android.Sdk.Blocks.BlockInterfaces {
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.intercom.android.sdk.blocks.blockInterfaces']/interface[@name='LinkBlock']"
	[global::Android.Runtime.RegisterAttribute("io/intercom/android/sdk/blocks/blockInterfaces/LinkBlock", DoNotGenerateAcw=true)]
	public partial interface ILinkBlock : IBlockRenderer {
		// View addLinkBlock(IO.Intercom.Android.Sdk.Blocks.Models.Link p0, boolean p1, boolean p2, global.Android.Views.ViewGroup p3);
		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.blocks.blockInterfaces']/interface[@name='LinkBlock']/method[@name='addLinkBlock' and count(parameter)=4 and parameter[1][@type='io.intercom.android.sdk.blocks.models.Link'] and parameter[2][@type='boolean'] and parameter[3][@type='boolean'] and parameter[4][@type='android.view.ViewGroup']]"
		[global::Android.Runtime.Register ("addLinkBlock", "(Lio/intercom/android/sdk/blocks/models/Link;ZZLandroid/view/ViewGroup;)Landroid/view/View;", "GetAddLinkBlock_Lio_intercom_android_sdk_blocks_models_Link_ZZLandroid_view_ViewGroup_Handler:IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.ILinkBlockInvoker, IntercomBinding_Droid", ApiSince=23)]
		global::Android.Views.View AddLinkBlock (global::IO.Intercom.Android.Sdk.Blocks.Models.Link p0, bool p1, bool p2, global::Android.Views.ViewGroup p3);

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='io.intercom.android.sdk.blocks.blockInterfaces']/interface[@name='LinkBlock']"
	[global::Android.Runtime.RegisterAttribute ("io/intercom/android/sdk/blocks/blockInterfaces/LinkBlock", DoNotGenerateAcw=true)]
	internal partial class ILinkBlockInvoker : global::Java.Lang.Object, global::IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.ILinkBlock {
		/// <summary>
		/// JNI class for the LinkBlock interface, resolved once and checked against in Validate.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("io/intercom/android/sdk/blocks/blockInterfaces/LinkBlock");

		/// <summary>
		/// Holds a global reference to the implementing object's class until Dispose.
		/// </summary>
		IntPtr class_ref;

		// AddLinkBlock (IO.Intercom.Android.Sdk.Blocks.Models.Link, boolean, boolean, Android.Views.ViewGroup)
		static Delegate cb_addLinkBlock_Lio_intercom_android_sdk_blocks_models_Link_ZZLandroid_view_ViewGroup_;
		/// <summary>
		/// Method id for addLinkBlock, starting at IntPtr.Zero and passed by reference on each
		/// call.
		/// </summary>
		IntPtr id_addLinkBlock_Lio_intercom_android_sdk_blocks_models_Link_ZZLandroid_view_ViewGroup_;

		/// <summary>
		/// Validate guards the base constructor; a non-LinkBlock handle throws before any wrapper
		/// exists.
		/// </summary>
		public ILinkBlockInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class reference is derived from this.Handle, so it describes the concrete
			// implementation behind the interface.
			IntPtr local_ref  = JNIEnv.GetObjectClass (this.Handle);
			class_ref         = JNIEnv.NewGlobalRef (local_ref);
			// Drops the short-lived local reference now that a global copy is held.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Dispatch threshold class for the base type: the wrapped object's class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		/// <summary>
		/// Dispatch threshold type for the base type: this invoker.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (ILinkBlockInvoker); }
		}

		/// <summary>
		/// Maps a handle to its ILinkBlock peer, reusing one that already exists.
		/// </summary>
		public static global::IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.ILinkBlock GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.ILinkBlock> (handle, transfer);
		}

		/// <summary>
		/// Same instance-of check as the other invokers, here against LinkBlock.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "io.intercom.android.sdk.blocks.blockInterfaces.LinkBlock"));
			return handle;
		}

		/// <summary>
		/// Releasing and zeroing class_ref before base.Dispose keeps repeated disposal from freeing
		/// the reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Lazily builds and caches the native callback for addLinkBlock that the Register
		/// attribute points to.
		/// </summary>
		static Delegate GetAddLinkBlock_Lio_intercom_android_sdk_blocks_models_Link_ZZLandroid_view_ViewGroup_Handler ()
		{
			// The Func shape is env, this, Link handle, two booleans, ViewGroup handle, View
			// handle.
			if (cb_addLinkBlock_Lio_intercom_android_sdk_blocks_models_Link_ZZLandroid_view_ViewGroup_ == null)
				cb_addLinkBlock_Lio_intercom_android_sdk_blocks_models_Link_ZZLandroid_view_ViewGroup_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool, bool, IntPtr, IntPtr>) n_AddLinkBlock_Lio_intercom_android_sdk_blocks_models_Link_ZZLandroid_view_ViewGroup_);
			return cb_addLinkBlock_Lio_intercom_android_sdk_blocks_models_Link_ZZLandroid_view_ViewGroup_;
		}

		/// <summary>
		/// Called from Java when a managed ILinkBlock implementation must render a link block.
		/// </summary>
		static IntPtr n_AddLinkBlock_Lio_intercom_android_sdk_blocks_models_Link_ZZLandroid_view_ViewGroup_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1, bool p2, IntPtr native_p3)
		{
			global::IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.ILinkBlock __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.ILinkBlock> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The Link model object and the ViewGroup are wrapped with DoNotTransfer, so Java
			// keeps ownership of both references.
			global::IO.Intercom.Android.Sdk.Blocks.Models.Link p0 = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.Models.Link> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Android.Views.ViewGroup p3 = global::Java.Lang.Object.GetObject<global::Android.Views.ViewGroup> (native_p3, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The managed View is handed back as a local reference for the Java caller.
			return JNIEnv.ToLocalJniHandle (__this.AddLinkBlock (p0, p1, p2, p3));
		}

		/// <summary>
		/// Forwards to the Java addLinkBlock method of the wrapped object.
		/// </summary>
		public unsafe global::Android.Views.View AddLinkBlock (global::IO.Intercom.Android.Sdk.Blocks.Models.Link p0, bool p1, bool p2, global::Android.Views.ViewGroup p3)
		{
			// The signature reads as Link, boolean, boolean, ViewGroup returning View;
			// TransferLocalRef hands the result's local reference to the new wrapper.
			return global::Java.Lang.Object.GetObject<global::Android.Views.View> (JniArgs.Call (this, true, class_ref, ref id_addLinkBlock_Lio_intercom_android_sdk_blocks_models_Link_ZZLandroid_view_ViewGroup_, "addLinkBlock", "(Lio/intercom/android/sdk/blocks/models/Link;ZZLandroid/view/ViewGroup;)Landroid/view/View;", p0, p1, p2, p3), JniHandleOwnership.TransferLocalRef);
		}
	}

}

namespace IO.Intercom.Android.Sdk.Blocks.BlockInterfaces {
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.intercom.android.sdk.blocks.blockInterfaces']/interface[@name='OrderedListBlock']"
	[global::Android.Runtime.RegisterAttribute("io/intercom/android/sdk/blocks/blockInterfaces/OrderedListBlock", DoNotGenerateAcw=true)]
	public partial interface IOrderedListBlock : IBlockRenderer {
		// View addOrderedList(java.util.List p0, boolean p1, boolean p2, global.Android.Views.ViewGroup p3);
		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.blocks.blockInterfaces']/interface[@name='OrderedListBlock']/method[@name='addOrderedList' and count(parameter)=4 and parameter[1][@type='java.util.List'] and parameter[2][@type='boolean'] and parameter[3][@type='boolean'] and parameter[4][@type='android.view.ViewGroup']]"
		[global::Android.Runtime.Register ("addOrderedList", "(Ljava/util/List;ZZLandroid/view/ViewGroup;)Landroid/view/View;", "GetAddOrderedList_Ljava_util_List_ZZLandroid_view_ViewGroup_Handler:IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.IOrderedListBlockInvoker, IntercomBinding_Droid", ApiSince=23)]
		global::Android.Views.View AddOrderedList (global::System.Collections.Generic.IList<string> p0, bool p1, bool p2, global::Android.Views.ViewGroup p3);

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='io.intercom.android.sdk.blocks.blockInterfaces']/interface[@name='OrderedListBlock']"
	[global::Android.Runtime.RegisterAttribute ("io/intercom/android/sdk/blocks/blockInterfaces/OrderedListBlock", DoNotGenerateAcw=true)]
	internal partial class IOrderedListBlockInvoker : global::Java.Lang.Object, global::IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.IOrderedListBlock {
		/// <summary>
		/// JNI class for OrderedListBlock, used only for the type check in Validate.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("io/intercom/android/sdk/blocks/blockInterfaces/OrderedListBlock");

		/// <summary>
		/// Concrete class of the wrapped object, held as a global reference while the invoker
		/// lives.
		/// </summary>
		IntPtr class_ref;

		// AddOrderedList (System.Collections.Generic.IList<string>, boolean, boolean, Android.Views.ViewGroup)
		static Delegate cb_addOrderedList_Ljava_util_List_ZZLandroid_view_ViewGroup_;
		/// <summary>
		/// Method id for addOrderedList, kept per instance and passed by reference to JniArgs.Call.
		/// </summary>
		IntPtr id_addOrderedList_Ljava_util_List_ZZLandroid_view_ViewGroup_;

		/// <summary>
		/// As with the other invokers, the handle is type-checked before the base constructor
		/// accepts it.
		/// </summary>
		public IOrderedListBlockInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Runtime class of the implementing object, turned into a global reference and the
			// local one freed.
			IntPtr local_ref  = JNIEnv.GetObjectClass (this.Handle);
			class_ref         = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Threshold class reported to the base type for dispatch decisions.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		/// <summary>
		/// Threshold type reported to the base type: this invoker.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (IOrderedListBlockInvoker); }
		}

		/// <summary>
		/// Resolves a handle to its IOrderedListBlock peer, creating a wrapper only when none
		/// exists.
		/// </summary>
		public static global::IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.IOrderedListBlock GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.IOrderedListBlock> (handle, transfer);
		}

		/// <summary>
		/// Rejects handles whose Java object does not implement OrderedListBlock with an
		/// InvalidCastException naming both types.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "io.intercom.android.sdk.blocks.blockInterfaces.OrderedListBlock"));
			return handle;
		}

		/// <summary>
		/// Frees the class reference once, zeroes it, then lets the base release the object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Returns the cached native callback for addOrderedList, creating it the first time it is
		/// asked for.
		/// </summary>
		static Delegate GetAddOrderedList_Ljava_util_List_ZZLandroid_view_ViewGroup_Handler ()
		{
			// The java.util.List argument arrives as a single IntPtr; only the two flags are plain
			// values.
			if (cb_addOrderedList_Ljava_util_List_ZZLandroid_view_ViewGroup_ == null)
				cb_addOrderedList_Ljava_util_List_ZZLandroid_view_ViewGroup_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool, bool, IntPtr, IntPtr>) n_AddOrderedList_Ljava_util_List_ZZLandroid_view_ViewGroup_);
			return cb_addOrderedList_Ljava_util_List_ZZLandroid_view_ViewGroup_;
		}

		/// <summary>
		/// Java-to-managed entry for addOrderedList.
		/// </summary>
		static IntPtr n_AddOrderedList_Ljava_util_List_ZZLandroid_view_ViewGroup_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1, bool p2, IntPtr native_p3)
		{
			global::IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.IOrderedListBlock __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.IOrderedListBlock> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// JavaList<string>.FromJniHandle presents the Java list as an IList<string> over the
			// same Java object; DoNotTransfer leaves the list owned by the caller.
			global::System.Collections.Generic.IList<string> p0 = global::Android.Runtime.JavaList<string>.FromJniHandle (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Android.Views.ViewGroup p3 = global::Java.Lang.Object.GetObject<global::Android.Views.ViewGroup> (native_p3, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The View from the managed implementation returns to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.AddOrderedList (p0, p1, p2, p3));
		}

		/// <summary>
		/// Calls addOrderedList on the wrapped Java object, passing the managed list along with the
		/// flags and parent.
		/// </summary>
		public unsafe global::Android.Views.View AddOrderedList (global::System.Collections.Generic.IList<string> p0, bool p1, bool p2, global::Android.Views.ViewGroup p3)
		{
			// The signature declares java.util.List, boolean, boolean, ViewGroup returning View;
			// the result's local reference passes to the View wrapper.
			return global::Java.Lang.Object.GetObject<global::Android.Views.View> (JniArgs.Call (this, true, class_ref, ref id_addOrderedList_Ljava_util_List_ZZLandroid_view_ViewGroup_, "addOrderedList", "(Ljava/util/List;ZZLandroid/view/ViewGroup;)Landroid/view/View;", p0, p1, p2, p3), JniHandleOwnership.TransferLocalRef);
		}
	}

}

namespace IO.Intercom.Android.Sdk.Blocks.BlockInterfaces {
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.intercom.android.sdk.blocks.blockInterfaces']/interface[@name='LocalAttachmentBlock']"
	[global::Android.Runtime.RegisterAttribute("io/intercom/android/sdk/blocks/blockInterfaces/LocalAttachmentBlock", DoNotGenerateAcw=true)]
	public partial interface ILocalAttachmentBlock : IBlockRenderer {
		// View addAttachment(IO.Intercom.Android.Sdk.Blocks.Models.BlockAttachment p0, boolean p1, boolean p2, global.Android.Views.ViewGroup p3);
		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.blocks.blockInterfaces']/interface[@name='LocalAttachmentBlock']/method[@name='addAttachment' and count(parameter)=4 and parameter[1][@type='io.intercom.android.sdk.blocks.models.BlockAttachment'] and parameter[2][@type='boolean'] and parameter[3][@type='boolean'] and parameter[4][@type='android.view.ViewGroup']]"
		[global::Android.Runtime.Register ("addAttachment", "(Lio/intercom/android/sdk/blocks/models/BlockAttachment;ZZLandroid/view/ViewGroup;)Landroid/view/View;", "GetAddAttachment_Lio_intercom_android_sdk_blocks_models_BlockAttachment_ZZLandroid_view_ViewGroup_Handler:IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.ILocalAttachmentBlockInvoker, IntercomBinding_Droid", ApiSince=23)]
		global::Android.Views.View AddAttachment (global::IO.Intercom.Android.Sdk.Blocks.Models.BlockAttachment p0, bool p1, bool p2, global::Android.Views.ViewGroup p3);

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='io.intercom.android.sdk.blocks.blockInterfaces']/interface[@name='LocalAttachmentBlock']"
	[global::Android.Runtime.RegisterAttribute ("io/intercom/android/sdk/blocks/blockInterfaces/LocalAttachmentBlock", DoNotGenerateAcw=true)]
	internal partial class ILocalAttachmentBlockInvoker : global::Java.Lang.Object, global::IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.ILocalAttachmentBlock {
		/// <summary>
		/// JNI class for LocalAttachmentBlock, looked up once and used by Validate.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("io/intercom/android/sdk/blocks/blockInterfaces/LocalAttachmentBlock");

		/// <summary>
		/// Global reference to the implementing object's class, released in Dispose.
		/// </summary>
		IntPtr class_ref;

		// AddAttachment (IO.Intercom.Android.Sdk.Blocks.Models.BlockAttachment, boolean, boolean, Android.Views.ViewGroup)
		static Delegate cb_addAttachment_Lio_intercom_android_sdk_blocks_models_BlockAttachment_ZZLandroid_view_ViewGroup_;
		/// <summary>
		/// Method id for addAttachment on this instance, starting as IntPtr.Zero.
		/// </summary>
		IntPtr id_addAttachment_Lio_intercom_android_sdk_blocks_models_BlockAttachment_ZZLandroid_view_ViewGroup_;

		/// <summary>
		/// The handle must pass Validate before the base constructor sees it, so a mistyped handle
		/// throws immediately.
		/// </summary>
		public ILocalAttachmentBlockInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Gets the object's own class, keeps a global copy and frees the local reference.
			IntPtr local_ref  = JNIEnv.GetObjectClass (this.Handle);
			class_ref         = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Class threshold for the base dispatch logic: the wrapped object's class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		/// <summary>
		/// Type threshold for the base dispatch logic: this invoker.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (ILocalAttachmentBlockInvoker); }
		}

		/// <summary>
		/// Returns the ILocalAttachmentBlock peer for a handle, reusing an existing one where
		/// present.
		/// </summary>
		public static global::IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.ILocalAttachmentBlock GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.ILocalAttachmentBlock> (handle, transfer);
		}

		/// <summary>
		/// Instance-of check against LocalAttachmentBlock; on failure the message names the
		/// object's actual Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "io.intercom.android.sdk.blocks.blockInterfaces.LocalAttachmentBlock"));
			return handle;
		}

		/// <summary>
		/// class_ref is deleted only while non-zero and then cleared, before the base Dispose runs.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Creates on first request, then reuses, the native callback that the Register attribute
		/// on AddAttachment names.
		/// </summary>
		static Delegate GetAddAttachment_Lio_intercom_android_sdk_blocks_models_BlockAttachment_ZZLandroid_view_ViewGroup_Handler ()
		{
			// Delegate shape: env, this, attachment handle, two booleans, ViewGroup handle, View
			// handle.
			if (cb_addAttachment_Lio_intercom_android_sdk_blocks_models_BlockAttachment_ZZLandroid_view_ViewGroup_ == null)
				cb_addAttachment_Lio_intercom_android_sdk_blocks_models_BlockAttachment_ZZLandroid_view_ViewGroup_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool, bool, IntPtr, IntPtr>) n_AddAttachment_Lio_intercom_android_sdk_blocks_models_BlockAttachment_ZZLandroid_view_ViewGroup_);
			return cb_addAttachment_Lio_intercom_android_sdk_blocks_models_BlockAttachment_ZZLandroid_view_ViewGroup_;
		}

		/// <summary>
		/// Invoked by Java when a managed ILocalAttachmentBlock implementation is asked to add an
		/// attachment view.
		/// </summary>
		static IntPtr n_AddAttachment_Lio_intercom_android_sdk_blocks_models_BlockAttachment_ZZLandroid_view_ViewGroup_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1, bool p2, IntPtr native_p3)
		{
			global::IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.ILocalAttachmentBlock __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.ILocalAttachmentBlock> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The BlockAttachment model is wrapped without taking its reference, as is the
			// ViewGroup below.
			global::IO.Intercom.Android.Sdk.Blocks.Models.BlockAttachment p0 = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.Models.BlockAttachment> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Android.Views.ViewGroup p3 = global::Java.Lang.Object.GetObject<global::Android.Views.ViewGroup> (native_p3, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The returned View is converted to a local reference owned by the Java caller.
			return JNIEnv.ToLocalJniHandle (__this.AddAttachment (p0, p1, p2, p3));
		}

		/// <summary>
		/// Sends the call to the wrapped Java object's addAttachment.
		/// </summary>
		public unsafe global::Android.Views.View AddAttachment (global::IO.Intercom.Android.Sdk.Blocks.Models.BlockAttachment p0, bool p1, bool p2, global::Android.Views.ViewGroup p3)
		{
			// The signature reads as BlockAttachment, boolean, boolean, ViewGroup returning View;
			// the View wrapper takes over the returned local reference.
			return global::Java.Lang.Object.GetObject<global::Android.Views.View> (JniArgs.Call (this, true, class_ref, ref id_addAttachment_Lio_intercom_android_sdk_blocks_models_BlockAttachment_ZZLandroid_view_ViewGroup_, "addAttachment", "(Lio/intercom/android/sdk/blocks/models/BlockAttachment;ZZLandroid/view/ViewGroup;)Landroid/view/View;", p0, p1, p2, p3), JniHandleOwnership.TransferLocalRef);
		}
	}

}

namespace IO.Intercom.Android.Sdk.Blocks.BlockInterfaces {
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.intercom.android.sdk.blocks.blockInterfaces']/interface[@name='LocalImageBlock']"
	[global::Android.Runtime.RegisterAttribute("io/intercom/android/sdk/blocks/blockInterfaces/LocalImageBlock", DoNotGenerateAcw=true)]
	public partial interface ILocalImageBlock : IBlockRenderer {
		// View addImage(java.lang.String p0, int p1, int p2, IO.Intercom.Android.Sdk.Blocks.BlockAlignment p3, boolean p4, boolean p5, global.Android.Views.ViewGroup p6);
		// Metadata.xml XPath method reference: path="/api/package[@name='io.intercom.android.sdk.blocks.blockInterfaces']/interface[@name='LocalImageBlock']/method[@name='addImage' and count(parameter)=7 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='io.intercom.android.sdk.blocks.BlockAlignment'] and parameter[5][@type='boolean'] and parameter[6][@type='boolean'] and parameter[7][@type='android.view.ViewGroup']]"
		[global::Android.Runtime.Register ("addImage", "(Ljava/lang/String;IILio/intercom/android/sdk/blocks/BlockAlignment;ZZLandroid/view/ViewGroup;)Landroid/view/View;", "GetAddImage_Ljava_lang_String_IILio_intercom_android_sdk_blocks_BlockAlignment_ZZLandroid_view_ViewGroup_Handler:IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.ILocalImageBlockInvoker, IntercomBinding_Droid", ApiSince=23)]
		global::Android.Views.View AddImage (string p0, int p1, int p2, global::IO.Intercom.Android.Sdk.Blocks.BlockAlignment p3, bool p4, bool p5, global::Android.Views.ViewGroup p6);

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='io.intercom.android.sdk.blocks.blockInterfaces']/interface[@name='LocalImageBlock']"
	[global::Android.Runtime.RegisterAttribute ("io/intercom/android/sdk/blocks/blockInterfaces/LocalImageBlock", DoNotGenerateAcw=true)]
	internal partial class ILocalImageBlockInvoker : global::Java.Lang.Object, global::IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.ILocalImageBlock {
		/// <summary>
		/// JNI class for LocalImageBlock, resolved once for Validate's type check.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("io/intercom/android/sdk/blocks/blockInterfaces/LocalImageBlock");

		/// <summary>
		/// Global reference to the implementing class, valid from construction until Dispose.
		/// </summary>
		IntPtr class_ref;

		// AddImage (java.lang.String, int, int, IO.Intercom.Android.Sdk.Blocks.BlockAlignment, boolean, boolean, Android.Views.ViewGroup)
		static Delegate cb_addImage_Ljava_lang_String_IILio_intercom_android_sdk_blocks_BlockAlignment_ZZLandroid_view_ViewGroup_;
		/// <summary>
		/// Method id for addImage, kept per instance and passed by reference on each outbound call.
		/// </summary>
		IntPtr id_addImage_Ljava_lang_String_IILio_intercom_android_sdk_blocks_BlockAlignment_ZZLandroid_view_ViewGroup_;

		/// <summary>
		/// A handle that does not implement LocalImageBlock throws here, before the base
		/// constructor runs.
		/// </summary>
		public ILocalImageBlockInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Takes the object's runtime class, keeps it as a global reference and releases the
			// local one.
			IntPtr local_ref  = JNIEnv.GetObjectClass (this.Handle);
			class_ref         = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Class half of the dispatch threshold: the wrapped object's class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		/// <summary>
		/// Type half of the dispatch threshold: this invoker.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (ILocalImageBlockInvoker); }
		}

		/// <summary>
		/// Looks up or creates the ILocalImageBlock peer for a handle.
		/// </summary>
		public static global::IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.ILocalImageBlock GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.ILocalImageBlock> (handle, transfer);
		}

		/// <summary>
		/// Throws InvalidCastException naming the object's Java class and LocalImageBlock when the
		/// check fails.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "io.intercom.android.sdk.blocks.blockInterfaces.LocalImageBlock"));
			return handle;
		}

		/// <summary>
		/// Deletes class_ref at most once and clears it before the base class releases the object.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Lazily creates and caches the native callback for addImage named by the Register
		/// attribute.
		/// </summary>
		static Delegate GetAddImage_Ljava_lang_String_IILio_intercom_android_sdk_blocks_BlockAlignment_ZZLandroid_view_ViewGroup_Handler ()
		{
			// The longest delegate here: env, this, string handle, two ints, BlockAlignment
			// handle, two booleans, ViewGroup handle and the View handle returned, ten type
			// arguments in all.
			if (cb_addImage_Ljava_lang_String_IILio_intercom_android_sdk_blocks_BlockAlignment_ZZLandroid_view_ViewGroup_ == null)
				cb_addImage_Ljava_lang_String_IILio_intercom_android_sdk_blocks_BlockAlignment_ZZLandroid_view_ViewGroup_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int, IntPtr, bool, bool, IntPtr, IntPtr>) n_AddImage_Ljava_lang_String_IILio_intercom_android_sdk_blocks_BlockAlignment_ZZLandroid_view_ViewGroup_);
			return cb_addImage_Ljava_lang_String_IILio_intercom_android_sdk_blocks_BlockAlignment_ZZLandroid_view_ViewGroup_;
		}

		/// <summary>
		/// Java-to-managed entry for addImage; ints and booleans arrive as values, the rest as
		/// handles.
		/// </summary>
		static IntPtr n_AddImage_Ljava_lang_String_IILio_intercom_android_sdk_blocks_BlockAlignment_ZZLandroid_view_ViewGroup_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, IntPtr native_p3, bool p4, bool p5, IntPtr native_p6)
		{
			global::IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.ILocalImageBlock __this = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.BlockInterfaces.ILocalImageBlock> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// JNIEnv.GetString copies the java.lang.String into a managed string, so p0 reaches
			// the implementation as an ordinary C# string.
			string p0 = JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// BlockAlignment and the ViewGroup are wrapped as objects, leaving their references
			// owned by Java.
			global::IO.Intercom.Android.Sdk.Blocks.BlockAlignment p3 = global::Java.Lang.Object.GetObject<global::IO.Intercom.Android.Sdk.Blocks.BlockAlignment> (native_p3, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Android.Views.ViewGroup p6 = global::Java.Lang.Object.GetObject<global::Android.Views.ViewGroup> (native_p6, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// All seven arguments are passed in their original order; the View result returns to
			// Java as a local reference.
			return JNIEnv.ToLocalJniHandle (__this.AddImage (p0, p1, p2, p3, p4, p5, p6));
		}

		/// <summary>
		/// Forwards addImage to the wrapped Java object with the string, both ints, alignment,
		/// flags and parent.
		/// </summary>
		public unsafe global::Android.Views.View AddImage (string p0, int p1, int p2, global::IO.Intercom.Android.Sdk.Blocks.BlockAlignment p3, bool p4, bool p5, global::Android.Views.ViewGroup p6)
		{
			return global::Java.Lang.Object.GetObject<global::Android.Views.View> (JniArgs.Call (this, true, class_ref, ref id_addImage_Ljava_lang_String_IILio_intercom_android_sdk_blocks_BlockAlignment_ZZLandroid_view_ViewGroup_, "addImage", "(Ljava/lang/String;IILio/intercom/android/sdk/blocks/BlockAlignment;ZZLandroid/view/ViewGroup;)Landroid/view/View;", p0, p1, p2, p3, p4, p5, p6), JniHandleOwnership.TransferLocalRef);
		}
	}

}
