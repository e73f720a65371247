/*
 * Wraps a Java user record with four string fields, email, first_name, id and last_name, each read
 * and written through JNI using a field ID cached after first use. It is separate from UserShort,
 * which Trip.User returns and which binds no fields, and from OAuthResponse.OAuthUser.
 */
using System;
using Android.Runtime;

namespace GarleLor.Net {
	public partial class ResponsesPublic
	{

		// Metadata.xml XPath class reference: path="/api/package[@name='com.automatic.net']/class[@name='ResponsesPublic.User']"
		[global::Android.Runtime.Register ("com/automatic/net/ResponsesPublic$User", DoNotGenerateAcw=true)]
		public class User : global::Java.Lang.Object {
			/// <summary>
			/// Four cached field IDs, shared by all User instances and filled lazily.
			/// </summary>
			static IntPtr email_jfieldId;
			static IntPtr first_name_jfieldId;
			static IntPtr id_jfieldId;
			static IntPtr last_name_jfieldId;
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/automatic/net/ResponsesPublic$User", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ResponsesPublic.User); }
			}

			protected User (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.automatic.net']/class[@name='ResponsesPublic.User']/field[@name='email']"
			[Register ("email")]
			public string Email {
				get {
					if (email_jfieldId == IntPtr.Zero)
						email_jfieldId = JNIEnv.GetFieldID (class_ref, "email", "Ljava/lang/String;");
					// GetString converts the Java string and releases the local reference from
					// GetObjectField.
					return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, email_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (email_jfieldId == IntPtr.Zero)
						email_jfieldId = JNIEnv.GetFieldID (class_ref, "email", "Ljava/lang/String;");
					// NewString creates the Java string. Its local reference is deleted in the
					// finally block even if SetField throws.
					IntPtr jnew_email = JNIEnv.NewString (value);
					try {
						JNIEnv.SetField (Handle, email_jfieldId, jnew_email);
					} finally {
						JNIEnv.DeleteLocalRef (jnew_email);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.automatic.net']/class[@name='ResponsesPublic.User']/field[@name='first_name']"
			[Register ("first_name")]
			public string FirstName {
				get {
					if (first_name_jfieldId == IntPtr.Zero)
						first_name_jfieldId = JNIEnv.GetFieldID (class_ref, "first_name", "Ljava/lang/String;");
					// FirstName and LastName are separate fields, and no full name is put together
					// here.
					return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, first_name_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (first_name_jfieldId == IntPtr.Zero)
						first_name_jfieldId = JNIEnv.GetFieldID (class_ref, "first_name", "Ljava/lang/String;");
					IntPtr jnew_first_name = JNIEnv.NewString (value);
					try {
						JNIEnv.SetField (Handle, first_name_jfieldId, jnew_first_name);
					} finally {
						JNIEnv.DeleteLocalRef (jnew_first_name);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.automatic.net']/class[@name='ResponsesPublic.User']/field[@name='id']"
			[Register ("id")]
			public string Id {
				get {
					if (id_jfieldId == IntPtr.Zero)
						id_jfieldId = JNIEnv.GetFieldID (class_ref, "id", "Ljava/lang/String;");
					// Id is a Java String, not a number, and is returned as stored.
					return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, id_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (id_jfieldId == IntPtr.Zero)
						id_jfieldId = JNIEnv.GetFieldID (class_ref, "id", "Ljava/lang/String;");
					IntPtr jnew_id = JNIEnv.NewString (value);
					try {
						JNIEnv.SetField (Handle, id_jfieldId, jnew_id);
					} finally {
						JNIEnv.DeleteLocalRef (jnew_id);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.automatic.net']/class[@name='ResponsesPublic.User']/field[@name='last_name']"
			[Register ("last_name")]
			public string LastName {
				get {
					if (last_name_jfieldId == IntPtr.Zero)
						last_name_jfieldId = JNIEnv.GetFieldID (class_ref, "last_name", "Ljava/lang/String;");
					// LastName has its own cached field ID and is read independently of FirstName.
					return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, last_name_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (last_name_jfieldId == IntPtr.Zero)
						last_name_jfieldId = JNIEnv.GetFieldID (class_ref, "last_name", "Ljava/lang/String;");
					IntPtr jnew_last_name = JNIEnv.NewString (value);
					try {
						JNIEnv.SetField (Handle, last_name_jfieldId, jnew_last_name);
					} finally {
						JNIEnv.DeleteLocalRef (jnew_last_name);
					}
				}
			}

			/// <summary>
			/// Cached ID of the no-argument Java constructor of User.
			/// </summary>
			static IntPtr id_ctor;

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.automatic.net']/class[@name='ResponsesPublic.User']/constructor[@name='ResponsesPublic.User' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public User () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				try {
					// A managed subclass creates its own registered Java type. User itself goes
					// through id_ctor.
					if (GetType () != typeof (User)) {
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
