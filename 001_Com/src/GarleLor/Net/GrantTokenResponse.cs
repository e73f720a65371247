/*
 * Wraps a Java response holding one string field, grant_token, read and written through JNI.
 * Unlike several sibling types, it derives directly from Java.Lang.Object, so it has no Code or
 * Success.
 */
using System;
using Android.Runtime;

namespace GarleLor.Net {
	public partial class ResponsesPublic
	{

		// Metadata.xml XPath class reference: path="/api/package[@name='com.automatic.net']/class[@name='ResponsesPublic.GrantTokenResponse']"
		[global::Android.Runtime.Register ("com/automatic/net/ResponsesPublic$GrantTokenResponse", DoNotGenerateAcw=true)]
		public class GrantTokenResponse : global::Java.Lang.Object {
			/// <summary>
			/// Cached field ID, looked up on first access to GrantToken by either accessor.
			/// </summary>
			static IntPtr grant_token_jfieldId;
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/automatic/net/ResponsesPublic$GrantTokenResponse", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ResponsesPublic.GrantTokenResponse); }
			}

			protected GrantTokenResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.automatic.net']/class[@name='ResponsesPublic.GrantTokenResponse']/field[@name='grant_token']"
			[Register ("grant_token")]
			public string GrantToken {
				get {
					if (grant_token_jfieldId == IntPtr.Zero)
						grant_token_jfieldId = JNIEnv.GetFieldID (class_ref, "grant_token", "Ljava/lang/String;");
					// Each get converts the current Java string anew and releases the local
					// reference that GetObjectField returned.
					return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, grant_token_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (grant_token_jfieldId == IntPtr.Zero)
						grant_token_jfieldId = JNIEnv.GetFieldID (class_ref, "grant_token", "Ljava/lang/String;");
					// The temporary Java string is released in the finally block whether or not
					// SetField succeeds.
					IntPtr jnew_grant_token = JNIEnv.NewString (value);
					try {
						JNIEnv.SetField (Handle, grant_token_jfieldId, jnew_grant_token);
					} finally {
						JNIEnv.DeleteLocalRef (jnew_grant_token);
					}
				}
			}

			/// <summary>
			/// Constructor ID for the no-argument Java constructor, filled on the first direct
			/// construction.
			/// </summary>
			static IntPtr id_ctor;

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.automatic.net']/class[@name='ResponsesPublic.GrantTokenResponse']/constructor[@name='ResponsesPublic.GrantTokenResponse' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public GrantTokenResponse () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				try {
					// Example: new GrantTokenResponse() skips this branch, while a managed
					// subclass takes it so that its own Java type is allocated and constructed.
					if (GetType () != typeof (GrantTokenResponse)) {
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
