/*
 * Binds a Java response type that extends BaseResponse and adds one field: an array of
 * DtcDescription objects, exposed as Descriptions. Code and Success are inherited. Their field IDs
 * come from BaseResponse's class, and under JNI a field ID from a superclass stays valid on
 * instances of a subclass.
 */
using System;
using Android.Runtime;

namespace GarleLor.Net {
	public partial class ResponsesPublic
	{

		// Metadata.xml XPath class reference: path="/api/package[@name='com.automatic.net']/class[@name='ResponsesPublic.DtcDescriptionResponse']"
		[global::Android.Runtime.Register ("com/automatic/net/ResponsesPublic$DtcDescriptionResponse", DoNotGenerateAcw=true)]
		public class DtcDescriptionResponse : global::GarleLor.Net.ResponsesPublic.BaseResponse {
			static IntPtr descriptions_jfieldId;
			/// <summary>
			/// new hides BaseResponse's class handle, so class_ref here resolves this subclass's
			/// Java class and ThresholdClass reports it.
			/// </summary>
			internal new static IntPtr java_class_handle;
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/automatic/net/ResponsesPublic$DtcDescriptionResponse", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ResponsesPublic.DtcDescriptionResponse); }
			}

			protected DtcDescriptionResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.automatic.net']/class[@name='ResponsesPublic.DtcDescriptionResponse']/field[@name='descriptions']"
			[Register ("descriptions")]
			public global::System.Collections.Generic.IList<global::GarleLor.Net.ResponsesPublic.DtcDescriptionImpl> Descriptions {
				get {
					if (descriptions_jfieldId == IntPtr.Zero)
						descriptions_jfieldId = JNIEnv.GetFieldID (class_ref, "descriptions", "[Lcom/automatic/net/ResponsesPublic$DtcDescription;");
					// The "[L...;" descriptor is a Java array of DtcDescription. FromJniHandle
					// presents it as an IList of DtcDescriptionImpl wrappers and takes over the
					// local reference.
					return global::Android.Runtime.JavaArray<GarleLor.Net.ResponsesPublic.DtcDescriptionImpl>.FromJniHandle (JNIEnv.GetObjectField (Handle, descriptions_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (descriptions_jfieldId == IntPtr.Zero)
						descriptions_jfieldId = JNIEnv.GetFieldID (class_ref, "descriptions", "[Lcom/automatic/net/ResponsesPublic$DtcDescription;");
					// ToLocalJniHandle yields a local reference to a Java array holding the list's
					// elements. The finally block deletes that reference after the field has been
					// set.
					IntPtr jnew_descriptions = global::Android.Runtime.JavaArray<GarleLor.Net.ResponsesPublic.DtcDescriptionImpl>.ToLocalJniHandle (value);
					try {
						JNIEnv.SetField (Handle, descriptions_jfieldId, jnew_descriptions);
					} finally {
						JNIEnv.DeleteLocalRef (jnew_descriptions);
					}
				}
			}

			/// <summary>
			/// Constructor ID for this class's no-argument Java constructor. It is separate from
			/// BaseResponse's id_ctor because it belongs to a different Java class.
			/// </summary>
			static IntPtr id_ctor;

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.automatic.net']/class[@name='ResponsesPublic.DtcDescriptionResponse']/constructor[@name='ResponsesPublic.DtcDescriptionResponse' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public DtcDescriptionResponse () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				try {
					// Only a managed subclass takes this branch. A plain DtcDescriptionResponse
					// uses id_ctor against its own class_ref.
					if (GetType () != typeof (DtcDescriptionResponse)) {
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
