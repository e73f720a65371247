/*
 * Exposes the values of a Java enum to managed code as Error objects. Each static property reads
 * one Java enum constant through JNI, and ValueOf and Values forward to the enum's own static
 * methods. All of them share one class reference obtained through class_ref. Each property or
 * method also caches its own JNI field or method ID in a static IntPtr the first time it runs, so
 * later calls skip that lookup. No call order is required, because every member does its own lazy
 * setup. References that JNI returns are passed to the wrappers with TransferLocalRef, and the
 * wrappers take over releasing them.
 */
using System;
using Android.Runtime;

#pragma warning disable 1591

namespace GarleLor
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.automatic.android.sdk']/class[@name='Error']"
	[global::Android.Runtime.Register ("com/automatic/android/sdk/Error", DoNotGenerateAcw=true)]
	public sealed class Error : global::Java.Lang.Enum {
		/// <summary>
		/// Each field caches the JNI field ID of one enum constant. IntPtr.Zero means the ID has
		/// not been looked up yet, and only the matching property getter fills it in.
		/// </summary>
		private static IntPtr APP_CANCELLED_jfieldId;
		private static IntPtr APP_DISCONNECTED_jfieldId;
		private static IntPtr BAD_AUTH_RESPONSE_jfieldId;
		private static IntPtr BAD_CREDENTIALS_jfieldId;
		private static IntPtr BAD_PIN_jfieldId;
		private static IntPtr BT_CONNECTION_LOST_jfieldId;
		private static IntPtr BT_CONNECT_FAILED_jfieldId;
		private static IntPtr FAILED_ALID_jfieldId;
		private static IntPtr FAILED_ATZ_jfieldId;
		private static IntPtr FAILED_CHALLENGE_jfieldId;

		private static IntPtr MORE_THAN_ONE_AUTOMATIC_ACCOUNT_jfieldId;
		private static IntPtr NETWORK_ERROR_jfieldId;
		private static IntPtr NOT_LOGIN_jfieldId;
		private static IntPtr NOT_LOGIN_ON_AUTOMATIC_APP_jfieldId;
		private static IntPtr NO_ADAPTER_PAIRED_jfieldId;
		private static IntPtr NO_AUTH_CODE_FOUND_jfieldId;
		private static IntPtr NO_AUTH_FOR_AUTOMATIC_ACCOUNT_jfieldId;
		private static IntPtr NO_AUTOMATIC_ACCOUNT_jfieldId;
		private static IntPtr NO_BLUETOOTH_jfieldId;
		private static IntPtr NULL_RESPONSE_jfieldId;
		private static IntPtr SERVER_ERROR_jfieldId;
		private static IntPtr UNKNOWN_jfieldId;
		private static IntPtr USER_CANCELLED_jfieldId;
		/// <summary>
		/// This holds the class reference that JNIEnv.FindClass fills in through class_ref. Every
		/// getter, ValueOf and Values go through it, so the class is resolved once, by whichever
		/// member runs first.
		/// </summary>
		internal static IntPtr java_class_handle;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.automatic.android.sdk']/class[@name='Error']/field[@name='APP_CANCELLED']"
		[Register ("APP_CANCELLED")]
		public static global::GarleLor.Error AppCancelled {
			get {
				// The field ID is looked up lazily on the first read. Two threads racing here only
				// repeat the lookup, because JNI gives the same ID for the same field of the same
				// class.
				if (APP_CANCELLED_jfieldId == IntPtr.Zero)
					APP_CANCELLED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "APP_CANCELLED", "Lcom/automatic/android/sdk/Error;");
				// GetStaticObjectField returns a local reference. TransferLocalRef hands that
				// reference to the wrapper, which releases it. Without that hand-off, reading
				// constants in a long loop would keep piling up local references on the thread.
				return global::Java.Lang.Object.GetObject<global::GarleLor.Error> (JNIEnv.GetStaticObjectField (class_ref, APP_CANCELLED_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.automatic.android.sdk']/class[@name='Error']/field[@name='APP_DISCONNECTED']"
		[Register ("APP_DISCONNECTED")]
		public static global::GarleLor.Error AppDisconnected {
			get {
				// The name string has to match the Java constant exactly, not the C# property
				// name. A mismatch only shows up when this property is first read, because the
				// lookup does not happen at class load.
				if (APP_DISCONNECTED_jfieldId == IntPtr.Zero)
					APP_DISCONNECTED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "APP_DISCONNECTED", "Lcom/automatic/android/sdk/Error;");
				return global::Java.Lang.Object.GetObject<global::GarleLor.Error> (JNIEnv.GetStaticObjectField (class_ref, APP_DISCONNECTED_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.automatic.android.sdk']/class[@name='Error']/field[@name='BAD_AUTH_RESPONSE']"
		[Register ("BAD_AUTH_RESPONSE")]
		public static global::GarleLor.Error BadAuthResponse {
			get {
				// The third argument is the JNI type descriptor of the field. The lookup matches
				// on both the name and this type, so a field with the same name but a different
				// type would not be found.
				if (BAD_AUTH_RESPONSE_jfieldId == IntPtr.Zero)
					BAD_AUTH_RESPONSE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BAD_AUTH_RESPONSE", "Lcom/automatic/android/sdk/Error;");
				return global::Java.Lang.Object.GetObject<global::GarleLor.Error> (JNIEnv.GetStaticObjectField (class_ref, BAD_AUTH_RESPONSE_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.automatic.android.sdk']/class[@name='Error']/field[@name='BAD_CREDENTIALS']"
		[Register ("BAD_CREDENTIALS")]
		public static global::GarleLor.Error BadCredentials {
			get {
				if (BAD_CREDENTIALS_jfieldId == IntPtr.Zero)
					BAD_CREDENTIALS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BAD_CREDENTIALS", "Lcom/automatic/android/sdk/Error;");
				// Only the field ID is cached on the managed side. Every read of this property
				// still does a JNI field read and wraps the result again.
				return global::Java.Lang.Object.GetObject<global::GarleLor.Error> (JNIEnv.GetStaticObjectField (class_ref, BAD_CREDENTIALS_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.automatic.android.sdk']/class[@name='Error']/field[@name='BAD_PIN']"
		[Register ("BAD_PIN")]
		public static global::GarleLor.Error BadPin {
			get {
				if (BAD_PIN_jfieldId == IntPtr.Zero)
					BAD_PIN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BAD_PIN", "Lcom/automatic/android/sdk/Error;");
				return global::Java.Lang.Object.GetObject<global::GarleLor.Error> (JNIEnv.GetStaticObjectField (class_ref, BAD_PIN_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.automatic.android.sdk']/class[@name='Error']/field[@name='BT_CONNECTION_LOST']"
		[Register ("BT_CONNECTION_LOST")]
		public static global::GarleLor.Error BtConnectionLost {
			get {
				if (BT_CONNECTION_LOST_jfieldId == IntPtr.Zero)
					BT_CONNECTION_LOST_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BT_CONNECTION_LOST", "Lcom/automatic/android/sdk/Error;");
				// The first property read also resolves class_ref, because the static field read
				// needs the class reference as well as the field ID.
				return global::Java.Lang.Object.GetObject<global::GarleLor.Error> (JNIEnv.GetStaticObjectField (class_ref, BT_CONNECTION_LOST_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.automatic.android.sdk']/class[@name='Error']/field[@name='BT_CONNECT_FAILED']"
		[Register ("BT_CONNECT_FAILED")]
		public static global::GarleLor.Error BtConnectFailed {
			get {
				if (BT_CONNECT_FAILED_jfieldId == IntPtr.Zero)
					BT_CONNECT_FAILED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BT_CONNECT_FAILED", "Lcom/automatic/android/sdk/Error;");
				return global::Java.Lang.Object.GetObject<global::GarleLor.Error> (JNIEnv.GetStaticObjectField (class_ref, BT_CONNECT_FAILED_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.automatic.android.sdk']/class[@name='Error']/field[@name='FAILED_ALID']"
		[Register ("FAILED_ALID")]
		public static global::GarleLor.Error FailedAlid {
			get {
				if (FAILED_ALID_jfieldId == IntPtr.Zero)
					FAILED_ALID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FAILED_ALID", "Lcom/automatic/android/sdk/Error;");
				return global::Java.Lang.Object.GetObject<global::GarleLor.Error> (JNIEnv.GetStaticObjectField (class_ref, FAILED_ALID_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.automatic.android.sdk']/class[@name='Error']/field[@name='FAILED_ATZ']"
		[Register ("FAILED_ATZ")]
		public static global::GarleLor.Error FailedAtz {
			get {
				if (FAILED_ATZ_jfieldId == IntPtr.Zero)
					FAILED_ATZ_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FAILED_ATZ", "Lcom/automatic/android/sdk/Error;");
				return global::Java.Lang.Object.GetObject<global::GarleLor.Error> (JNIEnv.GetStaticObjectField (class_ref, FAILED_ATZ_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.automatic.android.sdk']/class[@name='Error']/field[@name='FAILED_CHALLENGE']"
		[Register ("FAILED_CHALLENGE")]
		public static global::GarleLor.Error FailedChallenge {
			get {
				if (FAILED_CHALLENGE_jfieldId == IntPtr.Zero)
					FAILED_CHALLENGE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FAILED_CHALLENGE", "Lcom/automatic/android/sdk/Error;");
				return global::Java.Lang.Object.GetObject<global::GarleLor.Error> (JNIEnv.GetStaticObjectField (class_ref, FAILED_CHALLENGE_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}


		// Metadata.xml XPath field reference: path="/api/package[@name='com.automatic.android.sdk']/class[@name='Error']/field[@name='MORE_THAN_ONE_AUTOMATIC_ACCOUNT']"
		[Register ("MORE_THAN_ONE_AUTOMATIC_ACCOUNT")]
		public static global::GarleLor.Error MoreThanOneAutomaticAccount {
			get {
				if (MORE_THAN_ONE_AUTOMATIC_ACCOUNT_jfieldId == IntPtr.Zero)
					MORE_THAN_ONE_AUTOMATIC_ACCOUNT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MORE_THAN_ONE_AUTOMATIC_ACCOUNT", "Lcom/automatic/android/sdk/Error;");
				return global::Java.Lang.Object.GetObject<global::GarleLor.Error> (JNIEnv.GetStaticObjectField (class_ref, MORE_THAN_ONE_AUTOMATIC_ACCOUNT_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.automatic.android.sdk']/class[@name='Error']/field[@name='NETWORK_ERROR']"
		[Register ("NETWORK_ERROR")]
		public static global::GarleLor.Error NetworkError {
			get {
				if (NETWORK_ERROR_jfieldId == IntPtr.Zero)
					NETWORK_ERROR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NETWORK_ERROR", "Lcom/automatic/android/sdk/Error;");
				return global::Java.Lang.Object.GetObject<global::GarleLor.Error> (JNIEnv.GetStaticObjectField (class_ref, NETWORK_ERROR_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.automatic.android.sdk']/class[@name='Error']/field[@name='NOT_LOGIN']"
		[Register ("NOT_LOGIN")]
		public static global::GarleLor.Error NotLogin {
			get {
				if (NOT_LOGIN_jfieldId == IntPtr.Zero)
					NOT_LOGIN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NOT_LOGIN", "Lcom/automatic/android/sdk/Error;");
				return global::Java.Lang.Object.GetObject<global::GarleLor.Error> (JNIEnv.GetStaticObjectField (class_ref, NOT_LOGIN_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.automatic.android.sdk']/class[@name='Error']/field[@name='NOT_LOGIN_ON_AUTOMATIC_APP']"
		[Register ("NOT_LOGIN_ON_AUTOMATIC_APP")]
		public static global::GarleLor.Error NotLoginOnAutomaticApp {
			get {
				if (NOT_LOGIN_ON_AUTOMATIC_APP_jfieldId == IntPtr.Zero)
					NOT_LOGIN_ON_AUTOMATIC_APP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NOT_LOGIN_ON_AUTOMATIC_APP", "Lcom/automatic/android/sdk/Error;");
				return global::Java.Lang.Object.GetObject<global::GarleLor.Error> (JNIEnv.GetStaticObjectField (class_ref, NOT_LOGIN_ON_AUTOMATIC_APP_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.automatic.android.sdk']/class[@name='Error']/field[@name='NO_ADAPTER_PAIRED']"
		[Register ("NO_ADAPTER_PAIRED")]
		public static global::GarleLor.Error NoAdapterPaired {
			get {
				if (NO_ADAPTER_PAIRED_jfieldId == IntPtr.Zero)
					NO_ADAPTER_PAIRED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NO_ADAPTER_PAIRED", "Lcom/automatic/android/sdk/Error;");
				return global::Java.Lang.Object.GetObject<global::GarleLor.Error> (JNIEnv.GetStaticObjectField (class_ref, NO_ADAPTER_PAIRED_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.automatic.android.sdk']/class[@name='Error']/field[@name='NO_AUTH_CODE_FOUND']"
		[Register ("NO_AUTH_CODE_FOUND")]
		public static global::GarleLor.Error NoAuthCodeFound {
			get {
				if (NO_AUTH_CODE_FOUND_jfieldId == IntPtr.Zero)
					NO_AUTH_CODE_FOUND_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NO_AUTH_CODE_FOUND", "Lcom/automatic/android/sdk/Error;");
				return global::Java.Lang.Object.GetObject<global::GarleLor.Error> (JNIEnv.GetStaticObjectField (class_ref, NO_AUTH_CODE_FOUND_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.automatic.android.sdk']/class[@name='Error']/field[@name='NO_AUTH_FOR_AUTOMATIC_ACCOUNT']"
		[Register ("NO_AUTH_FOR_AUTOMATIC_ACCOUNT")]
		public static global::GarleLor.Error NoAuthForAutomaticAccount {
			get {
				if (NO_AUTH_FOR_AUTOMATIC_ACCOUNT_jfieldId == IntPtr.Zero)
					NO_AUTH_FOR_AUTOMATIC_ACCOUNT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NO_AUTH_FOR_AUTOMATIC_ACCOUNT", "Lcom/automatic/android/sdk/Error;");
				return global::Java.Lang.Object.GetObject<global::GarleLor.Error> (JNIEnv.GetStaticObjectField (class_ref, NO_AUTH_FOR_AUTOMATIC_ACCOUNT_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.automatic.android.sdk']/class[@name='Error']/field[@name='NO_AUTOMATIC_ACCOUNT']"
		[Register ("NO_AUTOMATIC_ACCOUNT")]
		public static global::GarleLor.Error NoAutomaticAccount {
			get {
				if (NO_AUTOMATIC_ACCOUNT_jfieldId == IntPtr.Zero)
					NO_AUTOMATIC_ACCOUNT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NO_AUTOMATIC_ACCOUNT", "Lcom/automatic/android/sdk/Error;");
				return global::Java.Lang.Object.GetObject<global::GarleLor.Error> (JNIEnv.GetStaticObjectField (class_ref, NO_AUTOMATIC_ACCOUNT_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.automatic.android.sdk']/class[@name='Error']/field[@name='NO_BLUETOOTH']"
		[Register ("NO_BLUETOOTH")]
		public static global::GarleLor.Error NoBluetooth {
			get {
				if (NO_BLUETOOTH_jfieldId == IntPtr.Zero)
					NO_BLUETOOTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NO_BLUETOOTH", "Lcom/automatic/android/sdk/Error;");
				return global::Java.Lang.Object.GetObject<global::GarleLor.Error> (JNIEnv.GetStaticObjectField (class_ref, NO_BLUETOOTH_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.automatic.android.sdk']/class[@name='Error']/field[@name='NULL_RESPONSE']"
		[Register ("NULL_RESPONSE")]
		public static global::GarleLor.Error NullResponse {
			get {
				if (NULL_RESPONSE_jfieldId == IntPtr.Zero)
					NULL_RESPONSE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NULL_RESPONSE", "Lcom/automatic/android/sdk/Error;");
				return global::Java.Lang.Object.GetObject<global::GarleLor.Error> (JNIEnv.GetStaticObjectField (class_ref, NULL_RESPONSE_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.automatic.android.sdk']/class[@name='Error']/field[@name='SERVER_ERROR']"
		[Register ("SERVER_ERROR")]
		public static global::GarleLor.Error ServerError {
			get {
				if (SERVER_ERROR_jfieldId == IntPtr.Zero)
					SERVER_ERROR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SERVER_ERROR", "Lcom/automatic/android/sdk/Error;");
				return global::Java.Lang.Object.GetObject<global::GarleLor.Error> (JNIEnv.GetStaticObjectField (class_ref, SERVER_ERROR_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.automatic.android.sdk']/class[@name='Error']/field[@name='UNKNOWN']"
		[Register ("UNKNOWN")]
		public static global::GarleLor.Error Unknown {
			get {
				if (UNKNOWN_jfieldId == IntPtr.Zero)
					UNKNOWN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UNKNOWN", "Lcom/automatic/android/sdk/Error;");
				return global::Java.Lang.Object.GetObject<global::GarleLor.Error> (JNIEnv.GetStaticObjectField (class_ref, UNKNOWN_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.automatic.android.sdk']/class[@name='Error']/field[@name='USER_CANCELLED']"
		[Register ("USER_CANCELLED")]
		public static global::GarleLor.Error UserCancelled {
			get {
				if (USER_CANCELLED_jfieldId == IntPtr.Zero)
					USER_CANCELLED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "USER_CANCELLED", "Lcom/automatic/android/sdk/Error;");
				return global::Java.Lang.Object.GetObject<global::GarleLor.Error> (JNIEnv.GetStaticObjectField (class_ref, USER_CANCELLED_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Resolves the Java class on the first call and caches the handle in java_class_handle, so
		/// every field and method lookup in this class shares one class reference.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				// A nonzero java_class_handle is reused, so this lookup goes to the VM only until
				// the handle is filled.
				return JNIEnv.FindClass ("com/automatic/android/sdk/Error", ref java_class_handle);
			}
		}

		/// <summary>
		/// This reports the Java class that the base-class machinery associates with this wrapper
		/// type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Because Error is sealed, every wrapper instance's runtime type equals this threshold
		/// type.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (Error); }
		}

		/// <summary>
		/// Java.Lang.Object.GetObject uses this constructor to wrap an existing Java reference. No
		/// public constructor exists, because a new instance cannot be made in place of an existing
		/// Java enum constant.
		/// </summary>
		internal Error (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// This caches the static method ID of valueOf, separately from the ID of values.
		/// </summary>
		static IntPtr id_valueOf_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.automatic.android.sdk']/class[@name='Error']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/automatic/android/sdk/Error;", "")]
		public static unsafe global::GarleLor.Error ValueOf (string p0)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/automatic/android/sdk/Error;");
			// NewString creates a Java string as a local reference. The finally block deletes it
			// after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// JNI takes its arguments as an array of JValue. A one-slot stack array is enough
				// here and is freed when the method returns.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// Matching uses the Java constant name. For example, ValueOf("BAD_PIN") returns
				// the same constant that BadPin reads, while ValueOf("BadPin") matches no
				// constant, and Java's enum valueOf rejects such a name.
				return global::Java.Lang.Object.GetObject<global::GarleLor.Error> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// This runs whether the Java call returns or throws, so the string's local
				// reference is never left behind.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// This caches the static method ID of values, which is looked up on the first call to
		/// Values.
		/// </summary>
		static IntPtr id_values;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.automatic.android.sdk']/class[@name='Error']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/automatic/android/sdk/Error;", "")]
		public static unsafe global::GarleLor.Error[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/automatic/android/sdk/Error;");
			// Java's values() returns a new array in declaration order. JNIEnv.GetArray copies it
			// into a managed Error[], and TransferLocalRef lets GetArray release the Java array
			// reference.
			return (global::GarleLor.Error[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::GarleLor.Error));
		}
	}
}
