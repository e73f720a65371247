/*
 * Binds a Java response that extends BaseResponse and adds a single incidentId field of type
 * java.lang.Number, read and written through JNI like the other bound fields. Code and Success
 * come from BaseResponse.
 */
using System;
using Android.Runtime;

namespace GarleLor.Net {
	public partial class ResponsesPublic
	{

		// Metadata.xml XPath class reference: path="/api/package[@name='com.automatic.net']/class[@name='ResponsesPublic.EmergencyCreate']"
		[global::Android.Runtime.Register ("com/automatic/net/ResponsesPublic$EmergencyCreate", DoNotGenerateAcw=true)]
		public class EmergencyCreate : global::GarleLor.Net.ResponsesPublic.BaseResponse {
			static IntPtr incidentId_jfieldId;
			/// <summary>
			/// Hides the base class handle so that this class resolves and reports its own Java
			/// class.
			/// </summary>
			internal new static IntPtr java_class_handle;
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/automatic/net/ResponsesPublic$EmergencyCreate", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ResponsesPublic.EmergencyCreate); }
			}

			protected EmergencyCreate (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.automatic.net']/class[@name='ResponsesPublic.EmergencyCreate']/field[@name='incidentId']"
			[Register ("incidentId")]
			public global::Java.Lang.Number IncidentId {
				get {
					if (incidentId_jfieldId == IntPtr.Zero)
						incidentId_jfieldId = JNIEnv.GetFieldID (class_ref, "incidentId", "Ljava/lang/Number;");
					// Because the field is a Number reference, a Java null is possible. Callers
					// should handle null before converting the value with methods such as
					// LongValue.
					return global::Java.Lang.Object.GetObject<Java.Lang.Number> (JNIEnv.GetObjectField (Handle, incidentId_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (incidentId_jfieldId == IntPtr.Zero)
						incidentId_jfieldId = JNIEnv.GetFieldID (class_ref, "incidentId", "Ljava/lang/Number;");
					// The local reference for value exists only for the SetField call and is
					// deleted in the finally block.
					IntPtr jnew_incidentId = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetField (Handle, incidentId_jfieldId, jnew_incidentId);
					} finally {
						JNIEnv.DeleteLocalRef (jnew_incidentId);
					}
				}
			}

			static IntPtr id_ctor;

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.automatic.net']/class[@name='ResponsesPublic.EmergencyCreate']/constructor[@name='ResponsesPublic.EmergencyCreate' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public EmergencyCreate () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				try {
					// A managed subclass creates its own registered Java type here. Otherwise the
					// cached no-argument constructor of this Java class is used.
					if (GetType () != typeof (EmergencyCreate)) {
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
