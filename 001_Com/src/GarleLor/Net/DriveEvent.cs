/*
 * Wraps a Java drive event as a managed peer with three double fields (g, lat, lon), a long field
 * (ts) and a string field (type), and each property forwards reads and writes to the Java field
 * through JNI. Field IDs are resolved lazily against class_ref and cached in statics shared by
 * every instance. Instances come either from the no-argument constructor, which creates a new Java
 * object, or from wrapping an existing Java handle, such as the elements that Trip.DriveEvents
 * returns.
 */
using System;
using Android.Runtime;

namespace GarleLor.Net {
	public partial class ResponsesPublic
	{

		// Metadata.xml XPath class reference: path="/api/package[@name='com.automatic.net']/class[@name='ResponsesPublic.DriveEvent']"
		[global::Android.Runtime.Register ("com/automatic/net/ResponsesPublic$DriveEvent", DoNotGenerateAcw=true)]
		public class DriveEvent : global::Java.Lang.Object {
			/// <summary>
			/// Each field ID stays IntPtr.Zero until its property is first read or written; after
			/// that, both accessors reuse it.
			/// </summary>
			static IntPtr g_jfieldId;
			static IntPtr lat_jfieldId;
			static IntPtr lon_jfieldId;
			static IntPtr ts_jfieldId;
			static IntPtr type_jfieldId;
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/automatic/net/ResponsesPublic$DriveEvent", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ResponsesPublic.DriveEvent); }
			}

			/// <summary>
			/// Wraps an existing Java object instead of creating one. transfer says whether the
			/// wrapper takes over the given reference.
			/// </summary>
			protected DriveEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.automatic.net']/class[@name='ResponsesPublic.DriveEvent']/field[@name='g']"
			[Register ("g")]
			public double G {
				get {
					if (g_jfieldId == IntPtr.Zero)
						g_jfieldId = JNIEnv.GetFieldID (class_ref, "g", "D");
					// "D" is the JNI descriptor for a Java double. Each get reads the current
					// value from the Java object, so changes made on the Java side are visible.
					return JNIEnv.GetDoubleField (Handle, g_jfieldId);
				}
				set {
					if (g_jfieldId == IntPtr.Zero)
						g_jfieldId = JNIEnv.GetFieldID (class_ref, "g", "D");
					JNIEnv.SetField (Handle, g_jfieldId, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.automatic.net']/class[@name='ResponsesPublic.DriveEvent']/field[@name='lat']"
			[Register ("lat")]
			public double Lat {
				get {
					if (lat_jfieldId == IntPtr.Zero)
						lat_jfieldId = JNIEnv.GetFieldID (class_ref, "lat", "D");
					return JNIEnv.GetDoubleField (Handle, lat_jfieldId);
				}
				set {
					if (lat_jfieldId == IntPtr.Zero)
						lat_jfieldId = JNIEnv.GetFieldID (class_ref, "lat", "D");
					JNIEnv.SetField (Handle, lat_jfieldId, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.automatic.net']/class[@name='ResponsesPublic.DriveEvent']/field[@name='lon']"
			[Register ("lon")]
			public double Lon {
				get {
					if (lon_jfieldId == IntPtr.Zero)
						lon_jfieldId = JNIEnv.GetFieldID (class_ref, "lon", "D");
					return JNIEnv.GetDoubleField (Handle, lon_jfieldId);
				}
				set {
					if (lon_jfieldId == IntPtr.Zero)
						lon_jfieldId = JNIEnv.GetFieldID (class_ref, "lon", "D");
					JNIEnv.SetField (Handle, lon_jfieldId, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.automatic.net']/class[@name='ResponsesPublic.DriveEvent']/field[@name='ts']"
			[Register ("ts")]
			public long Ts {
				get {
					if (ts_jfieldId == IntPtr.Zero)
						ts_jfieldId = JNIEnv.GetFieldID (class_ref, "ts", "J");
					// "J" is the JNI descriptor for a Java long, which has the same 64-bit width
					// as the C# long.
					return JNIEnv.GetLongField (Handle, ts_jfieldId);
				}
				set {
					if (ts_jfieldId == IntPtr.Zero)
						ts_jfieldId = JNIEnv.GetFieldID (class_ref, "ts", "J");
					JNIEnv.SetField (Handle, ts_jfieldId, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.automatic.net']/class[@name='ResponsesPublic.DriveEvent']/field[@name='type']"
			[Register ("type")]
			public string Type {
				get {
					if (type_jfieldId == IntPtr.Zero)
						type_jfieldId = JNIEnv.GetFieldID (class_ref, "type", "Ljava/lang/String;");
					// GetObjectField yields a local reference to the Java string. With
					// TransferLocalRef, GetString converts it and releases that reference.
					return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, type_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (type_jfieldId == IntPtr.Zero)
						type_jfieldId = JNIEnv.GetFieldID (class_ref, "type", "Ljava/lang/String;");
					// NewString creates a Java string holding value's characters as a local
					// reference. The finally block deletes that reference even if SetField throws,
					// so repeated sets do not exhaust the local reference table.
					IntPtr jnew_type = JNIEnv.NewString (value);
					try {
						// The Java field keeps its own reference to the string, so deleting the
						// local reference afterwards does not clear the field.
						JNIEnv.SetField (Handle, type_jfieldId, jnew_type);
					} finally {
						JNIEnv.DeleteLocalRef (jnew_type);
					}
				}
			}

			/// <summary>
			/// Constructor ID for the no-argument Java constructor, cached after the first direct
			/// construction.
			/// </summary>
			static IntPtr id_ctor;

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.automatic.net']/class[@name='ResponsesPublic.DriveEvent']/constructor[@name='ResponsesPublic.DriveEvent' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public DriveEvent () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				try {
					// Example: new DriveEvent() skips this branch and uses id_ctor, while an
					// instance of a managed subclass of DriveEvent takes it so that the subclass's
					// own Java type is instantiated.
					if (GetType () != typeof (DriveEvent)) {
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
