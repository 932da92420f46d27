/*
 * Binds a Java class that holds four string constants, each registered against the Java field of
 * the same upper-case name, and adds an obsolete subclass registered to the same Java type. The
 * constants are C# consts, so their values are copied into calling assemblies when those
 * assemblies compile, and a change here takes effect only after callers are rebuilt.
 */
namespace IO.Intercom.Android.Sdk.Utilities {

	// Metadata.xml XPath class reference: path="/api/package[@name='io.intercom.android.sdk.utilities']/class[@name='PreferenceKeys']"
	[global::Android.Runtime.Register ("io/intercom/android/sdk/utilities/PreferenceKeys", DoNotGenerateAcw=true)]
	public abstract partial class PreferenceKeys : global::Java.Lang.Object {


		// Metadata.xml XPath field reference: path="/api/package[@name='io.intercom.android.sdk.utilities']/class[@name='PreferenceKeys']/field[@name='INTERCOM_DATA_PREFS']"
		[global::Android.Runtime.Register ("INTERCOM_DATA_PREFS")]
		public const string IntercomDataPrefs = "INTERCOM_SDK_DATA";

		// Metadata.xml XPath field reference: path="/api/package[@name='io.intercom.android.sdk.utilities']/class[@name='PreferenceKeys']/field[@name='INTERCOM_PREFS']"
		[global::Android.Runtime.Register ("INTERCOM_PREFS")]
		public const string IntercomPrefs = "INTERCOM_SDK_PREFS";

		// Metadata.xml XPath field reference: path="/api/package[@name='io.intercom.android.sdk.utilities']/class[@name='PreferenceKeys']/field[@name='INTERCOM_PUSH_PREFS']"
		[global::Android.Runtime.Register ("INTERCOM_PUSH_PREFS")]
		public const string IntercomPushPrefs = "INTERCOM_SDK_PUSH_PREFS";

		// Metadata.xml XPath field reference: path="/api/package[@name='io.intercom.android.sdk.utilities']/class[@name='PreferenceKeys']/field[@name='INTERCOM_USER_PREFS']"
		[global::Android.Runtime.Register ("INTERCOM_USER_PREFS")]
		public const string IntercomUserPrefs = "INTERCOM_SDK_USER_PREFS";

		/// <summary>
		/// Because the class is abstract and this constructor is internal, it cannot be
		/// instantiated, and only code in this assembly can derive from it.
		/// </summary>
		internal PreferenceKeys ()
		{
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='io.intercom.android.sdk.utilities']/class[@name='PreferenceKeysConsts']"
	[global::Android.Runtime.Register ("io/intercom/android/sdk/utilities/PreferenceKeys", DoNotGenerateAcw=true)]
	[global::System.Obsolete ("Use the 'PreferenceKeys' type. This type will be removed in a future release.")]
	public abstract partial class PreferenceKeysConsts : global::IO.Intercom.Android.Sdk.Utilities.PreferenceKeys {

		/// <summary>
		/// With a private constructor, this type cannot be derived from outside itself or
		/// instantiated; it only offers the inherited constants under the obsolete name.
		/// </summary>
		private PreferenceKeysConsts ()
		{
		}
	}
}
