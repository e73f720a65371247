/*
 * Wraps a Java location with three double fields, accuracy_m, lat and lon, each read and written
 * through JNI on the wrapped object. Field IDs are cached per field in statics after the first
 * lookup. Because the fields are primitives, they are never null, and a field the Java side never
 * assigned reads as zero.
 */
using System;
using Android.Runtime;

namespace GarleLor.Net {
	public partial class ResponsesPublic
	{

		// Metadata.xml XPath class reference: path="/api/package[@name='com.automatic.net']/class[@name='ResponsesPublic.LocationShort']"
		[global::Android.Runtime.Register ("com/automatic/net/ResponsesPublic$LocationShort", DoNotGenerateAcw=true)]
		public class LocationShort : global::Java.Lang.Object {
			/// <summary>
			/// One cached field ID per Java double field, shared by all instances and filled on
			/// first use.
			/// </summary>
			static IntPtr accuracy_m_jfieldId;
			static IntPtr lat_jfieldId;
			static IntPtr lon_jfieldId;
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/automatic/net/ResponsesPublic$LocationShort", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ResponsesPublic.LocationShort); }
			}

			protected LocationShort (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.automatic.net']/class[@name='ResponsesPublic.LocationShort']/field[@name='accuracy_m']"
			[Register ("accuracy_m")]
			public double AccuracyM {
				get {
					if (accuracy_m_jfieldId == IntPtr.Zero)
						accuracy_m_jfieldId = JNIEnv.GetFieldID (class_ref, "accuracy_m", "D");
					// "D" is the JNI descriptor for a Java double, and the getter returns the
					// value unchanged.
					return JNIEnv.GetDoubleField (Handle, accuracy_m_jfieldId);
				}
				set {
					if (accuracy_m_jfieldId == IntPtr.Zero)
						accuracy_m_jfieldId = JNIEnv.GetFieldID (class_ref, "accuracy_m", "D");
					JNIEnv.SetField (Handle, accuracy_m_jfieldId, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.automatic.net']/class[@name='ResponsesPublic.LocationShort']/field[@name='lat']"
			[Register ("lat")]
			public double Lat {
				get {
					if (lat_jfieldId == IntPtr.Zero)
						lat_jfieldId = JNIEnv.GetFieldID (class_ref, "lat", "D");
					// Lat and Lon each have their own cached ID. A misspelled field name here
					// would only show up at runtime, when GetFieldID cannot find the field.
					return JNIEnv.GetDoubleField (Handle, lat_jfieldId);
				}
				set {
					if (lat_jfieldId == IntPtr.Zero)
						lat_jfieldId = JNIEnv.GetFieldID (class_ref, "lat", "D");
					JNIEnv.SetField (Handle, lat_jfieldId, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.automatic.net']/class[@name='ResponsesPublic.LocationShort']/field[@name='lon']"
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

			/// <summary>
			/// Cached ID of the no-argument Java constructor of LocationShort.
			/// </summary>
			static IntPtr id_ctor;

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.automatic.net']/class[@name='ResponsesPublic.LocationShort']/constructor[@name='ResponsesPublic.LocationShort' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public LocationShort () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				try {
					// A managed subclass is instantiated through its own registered Java type.
					// LocationShort itself goes through id_ctor below.
					if (GetType () != typeof (LocationShort)) {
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
