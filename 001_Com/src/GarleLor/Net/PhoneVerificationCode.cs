/*
 * Wraps a Java object holding two string fields, uniqueCode and verificationNumber, each read and
 * written through JNI with its field ID cached on first use. It derives directly from
 * Java.Lang.Object rather than BaseResponse, so it has no Code or Success.
 */
using System;
using Android.Runtime;

namespace GarleLor.Net {
	public partial class ResponsesPublic
	{

		// Metadata.xml XPath class reference: path="/api/package[@name='com.automatic.net']/class[@name='ResponsesPublic.PhoneVerificationCode']"
		[global::Android.Runtime.Register ("com/automatic/net/ResponsesPublic$PhoneVerificationCode", DoNotGenerateAcw=true)]
		public class PhoneVerificationCode : global::Java.Lang.Object {
			/// <summary>
			/// Two cached field IDs, filled lazily by whichever accessor of each property runs
			/// first.
			/// </summary>
			static IntPtr uniqueCode_jfieldId;
			static IntPtr verificationNumber_jfieldId;
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/automatic/net/ResponsesPublic$PhoneVerificationCode", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ResponsesPublic.PhoneVerificationCode); }
			}

			protected PhoneVerificationCode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.automatic.net']/class[@name='ResponsesPublic.PhoneVerificationCode']/field[@name='uniqueCode']"
			[Register ("uniqueCode")]
			public string UniqueCode {
				get {
					if (uniqueCode_jfieldId == IntPtr.Zero)
						uniqueCode_jfieldId = JNIEnv.GetFieldID (class_ref, "uniqueCode", "Ljava/lang/String;");
					// GetString converts the Java string and releases the local reference from
					// GetObjectField.
					return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, uniqueCode_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (uniqueCode_jfieldId == IntPtr.Zero)
						uniqueCode_jfieldId = JNIEnv.GetFieldID (class_ref, "uniqueCode", "Ljava/lang/String;");
					// NewString creates the Java string for the field. Its local reference is
					// deleted in the finally block even when SetField throws.
					IntPtr jnew_uniqueCode = JNIEnv.NewString (value);
					try {
						JNIEnv.SetField (Handle, uniqueCode_jfieldId, jnew_uniqueCode);
					} finally {
						JNIEnv.DeleteLocalRef (jnew_uniqueCode);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.automatic.net']/class[@name='ResponsesPublic.PhoneVerificationCode']/field[@name='verificationNumber']"
			[Register ("verificationNumber")]
			public string VerificationNumber {
				get {
					if (verificationNumber_jfieldId == IntPtr.Zero)
						verificationNumber_jfieldId = JNIEnv.GetFieldID (class_ref, "verificationNumber", "Ljava/lang/String;");
					// VerificationNumber is a Java String, not a numeric type, so the value is
					// kept exactly as the text stored in the Java field.
					return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, verificationNumber_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (verificationNumber_jfieldId == IntPtr.Zero)
						verificationNumber_jfieldId = JNIEnv.GetFieldID (class_ref, "verificationNumber", "Ljava/lang/String;");
					IntPtr jnew_verificationNumber = JNIEnv.NewString (value);
					try {
						JNIEnv.SetField (Handle, verificationNumber_jfieldId, jnew_verificationNumber);
					} finally {
						JNIEnv.DeleteLocalRef (jnew_verificationNumber);
					}
				}
			}

			/// <summary>
			/// Cached ID of the no-argument Java constructor.
			/// </summary>
			static IntPtr id_ctor;

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.automatic.net']/class[@name='ResponsesPublic.PhoneVerificationCode']/constructor[@name='ResponsesPublic.PhoneVerificationCode' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public PhoneVerificationCode () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				try {
					// Only a managed subclass takes this branch, creating its own registered Java
					// type instead of using id_ctor.
					if (GetType () != typeof (PhoneVerificationCode)) {
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "()V"),
								JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "()V");
						return;
					}

					if (id_ctor == IntPtr.Zero)
						id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
				} finally {
				}
			}

		}
	}
}
