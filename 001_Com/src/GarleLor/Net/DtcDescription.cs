/*
 * Binds the Java ResponsesPublic$DtcDescription class under the managed name DtcDescriptionImpl,
 * with two java.lang.Number fields and three string fields, all accessed through JNI. Each
 * accessor resolves its field ID on first use and caches it statically. Getters turn the Java
 * value into a managed wrapper or string. Setters turn the managed value into a temporary local
 * reference, store it in the field and then delete the reference.
 * DtcDescriptionResponse.Descriptions returns instances of this type as a list.
 */
using System;
using Android.Runtime;

namespace GarleLor.Net {
	public partial class ResponsesPublic
	{

		// Metadata.xml XPath class reference: path="/api/package[@name='com.automatic.net']/class[@name='ResponsesPublic.DtcDescription']"
		[global::Android.Runtime.Register ("com/automatic/net/ResponsesPublic$DtcDescription", DoNotGenerateAcw=true)]
		public class DtcDescriptionImpl : global::Java.Lang.Object {
			/// <summary>
			/// The managed name ends in Impl because C# forbids a member named like its enclosing
			/// type, and this class has a DtcDescription property. The Register attribute still
			/// binds it to the Java DtcDescription class.
			/// </summary>
			static IntPtr acesVehicleId_jfieldId;
			static IntPtr dtcCode_jfieldId;
			static IntPtr dtcDescription_jfieldId;
			static IntPtr dtcId_jfieldId;
			static IntPtr dtcSolution_jfieldId;
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					// FindClass uses the Java name, so the C# name DtcDescriptionImpl plays no
					// part in this lookup.
					return JNIEnv.FindClass ("com/automatic/net/ResponsesPublic$DtcDescription", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				// ThresholdType returns the Impl type, and that is what the constructor and
				// threshold checks compare GetType() against.
				get { return typeof (ResponsesPublic.DtcDescriptionImpl); }
			}

			protected DtcDescriptionImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.automatic.net']/class[@name='ResponsesPublic.DtcDescription']/field[@name='acesVehicleId']"
			[Register ("acesVehicleId")]
			public global::Java.Lang.Number AcesVehicleId {
				get {
					if (acesVehicleId_jfieldId == IntPtr.Zero)
						acesVehicleId_jfieldId = JNIEnv.GetFieldID (class_ref, "acesVehicleId", "Ljava/lang/Number;");
					// "Ljava/lang/Number;" marks a reference field, so unlike a primitive field it
					// can hold null in Java. GetObject wraps the returned local reference as a
					// Java.Lang.Number and takes ownership of it.
					return global::Java.Lang.Object.GetObject<Java.Lang.Number> (JNIEnv.GetObjectField (Handle, acesVehicleId_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (acesVehicleId_jfieldId == IntPtr.Zero)
						acesVehicleId_jfieldId = JNIEnv.GetFieldID (class_ref, "acesVehicleId", "Ljava/lang/Number;");
					// ToLocalJniHandle gives a new local reference to the Java object behind
					// value. The finally block deletes it once SetField has stored the object in
					// the field.
					IntPtr jnew_acesVehicleId = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetField (Handle, acesVehicleId_jfieldId, jnew_acesVehicleId);
					} finally {
						JNIEnv.DeleteLocalRef (jnew_acesVehicleId);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.automatic.net']/class[@name='ResponsesPublic.DtcDescription']/field[@name='dtcCode']"
			[Register ("dtcCode")]
			public string DtcCode {
				get {
					if (dtcCode_jfieldId == IntPtr.Zero)
						dtcCode_jfieldId = JNIEnv.GetFieldID (class_ref, "dtcCode", "Ljava/lang/String;");
					// The code text is converted from the Java string on every get, so repeated
					// reads each produce their own C# string.
					return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, dtcCode_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (dtcCode_jfieldId == IntPtr.Zero)
						dtcCode_jfieldId = JNIEnv.GetFieldID (class_ref, "dtcCode", "Ljava/lang/String;");
					// NewString builds a Java string from value. Its local reference lives only
					// until the finally block, while the Java field keeps the string itself.
					IntPtr jnew_dtcCode = JNIEnv.NewString (value);
					try {
						JNIEnv.SetField (Handle, dtcCode_jfieldId, jnew_dtcCode);
					} finally {
						JNIEnv.DeleteLocalRef (jnew_dtcCode);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.automatic.net']/class[@name='ResponsesPublic.DtcDescription']/field[@name='dtcDescription']"
			[Register ("dtcDescription")]
			public string DtcDescription {
				get {
					if (dtcDescription_jfieldId == IntPtr.Zero)
						dtcDescription_jfieldId = JNIEnv.GetFieldID (class_ref, "dtcDescription", "Ljava/lang/String;");
					return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, dtcDescription_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (dtcDescription_jfieldId == IntPtr.Zero)
						dtcDescription_jfieldId = JNIEnv.GetFieldID (class_ref, "dtcDescription", "Ljava/lang/String;");
					IntPtr jnew_dtcDescription = JNIEnv.NewString (value);
					try {
						JNIEnv.SetField (Handle, dtcDescription_jfieldId, jnew_dtcDescription);
					} finally {
						JNIEnv.DeleteLocalRef (jnew_dtcDescription);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.automatic.net']/class[@name='ResponsesPublic.DtcDescription']/field[@name='dtcId']"
			[Register ("dtcId")]
			public global::Java.Lang.Number DtcId {
				get {
					if (dtcId_jfieldId == IntPtr.Zero)
						dtcId_jfieldId = JNIEnv.GetFieldID (class_ref, "dtcId", "Ljava/lang/Number;");
					// DtcId is a Number reference, read the same way as AcesVehicleId. Callers
					// convert it themselves, for example with IntValue or LongValue, after
					// checking it is not null.
					return global::Java.Lang.Object.GetObject<Java.Lang.Number> (JNIEnv.GetObjectField (Handle, dtcId_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (dtcId_jfieldId == IntPtr.Zero)
						dtcId_jfieldId = JNIEnv.GetFieldID (class_ref, "dtcId", "Ljava/lang/Number;");
					IntPtr jnew_dtcId = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetField (Handle, dtcId_jfieldId, jnew_dtcId);
					} finally {
						JNIEnv.DeleteLocalRef (jnew_dtcId);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.automatic.net']/class[@name='ResponsesPublic.DtcDescription']/field[@name='dtcSolution']"
			[Register ("dtcSolution")]
			public string DtcSolution {
				get {
					if (dtcSolution_jfieldId == IntPtr.Zero)
						dtcSolution_jfieldId = JNIEnv.GetFieldID (class_ref, "dtcSolution", "Ljava/lang/String;");
					// DtcSolution has its own cached field ID, so reading it does not depend on
					// any other property having been read first.
					return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, dtcSolution_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (dtcSolution_jfieldId == IntPtr.Zero)
						dtcSolution_jfieldId = JNIEnv.GetFieldID (class_ref, "dtcSolution", "Ljava/lang/String;");
					IntPtr jnew_dtcSolution = JNIEnv.NewString (value);
					try {
						JNIEnv.SetField (Handle, dtcSolution_jfieldId, jnew_dtcSolution);
					} finally {
						JNIEnv.DeleteLocalRef (jnew_dtcSolution);
					}
				}
			}

			/// <summary>
			/// Constructor ID for the no-argument Java constructor of DtcDescription, cached after
			/// the first direct construction.
			/// </summary>
			static IntPtr id_ctor;

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.automatic.net']/class[@name='ResponsesPublic.DtcDescription']/constructor[@name='ResponsesPublic.DtcDescription' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public DtcDescriptionImpl () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				try {
					// This branch compares against DtcDescriptionImpl, the managed name. Only
					// managed subclasses of it take this path and create their own registered Java
					// type.
					if (GetType () != typeof (DtcDescriptionImpl)) {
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
