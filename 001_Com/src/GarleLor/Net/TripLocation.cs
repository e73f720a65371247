/*
 * Wraps a Java location used for a trip's start and end. It has doubles accuracy_m, lat and lon
 * and strings display_name and name, all accessed through JNI with cached field IDs.
 * Trip.StartLocation and Trip.EndLocation return instances, and setters on such an instance write
 * straight into the Java object that the Trip field refers to.
 */
using System;
using Android.Runtime;

namespace GarleLor.Net {
	public partial class ResponsesPublic
	{

		// Metadata.xml XPath class reference: path="/api/package[@name='com.automatic.net']/class[@name='ResponsesPublic.TripLocation']"
		[global::Android.Runtime.Register ("com/automatic/net/ResponsesPublic$TripLocation", DoNotGenerateAcw=true)]
		public class TripLocation : global::Java.Lang.Object {
			/// <summary>
			/// Five cached field IDs, each filled by the first access to its property.
			/// </summary>
			static IntPtr accuracy_m_jfieldId;
			static IntPtr display_name_jfieldId;
			static IntPtr lat_jfieldId;
			static IntPtr lon_jfieldId;
			static IntPtr name_jfieldId;
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/automatic/net/ResponsesPublic$TripLocation", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ResponsesPublic.TripLocation); }
			}

			protected TripLocation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.automatic.net']/class[@name='ResponsesPublic.TripLocation']/field[@name='accuracy_m']"
			[Register ("accuracy_m")]
			public double AccuracyM {
				get {
					if (accuracy_m_jfieldId == IntPtr.Zero)
						accuracy_m_jfieldId = JNIEnv.GetFieldID (class_ref, "accuracy_m", "D");
					// "D" is a Java double, so the accuracy is never null and reads as 0.0 if the
					// Java side never assigned it.
					return JNIEnv.GetDoubleField (Handle, accuracy_m_jfieldId);
				}
				set {
					if (accuracy_m_jfieldId == IntPtr.Zero)
						accuracy_m_jfieldId = JNIEnv.GetFieldID (class_ref, "accuracy_m", "D");
					JNIEnv.SetField (Handle, accuracy_m_jfieldId, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.automatic.net']/class[@name='ResponsesPublic.TripLocation']/field[@name='display_name']"
			[Register ("display_name")]
			public string DisplayName {
				get {
					if (display_name_jfieldId == IntPtr.Zero)
						display_name_jfieldId = JNIEnv.GetFieldID (class_ref, "display_name", "Ljava/lang/String;");
					// DisplayName and Name are separate Java fields. Nothing here falls back from
					// one to the other.
					return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, display_name_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (display_name_jfieldId == IntPtr.Zero)
						display_name_jfieldId = JNIEnv.GetFieldID (class_ref, "display_name", "Ljava/lang/String;");
					// The local reference from NewString is deleted in the finally block after the
					// field holds the string.
					IntPtr jnew_display_name = JNIEnv.NewString (value);
					try {
						JNIEnv.SetField (Handle, display_name_jfieldId, jnew_display_name);
					} finally {
						JNIEnv.DeleteLocalRef (jnew_display_name);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.automatic.net']/class[@name='ResponsesPublic.TripLocation']/field[@name='lat']"
			[Register ("lat")]
			public double Lat {
				get {
					if (lat_jfieldId == IntPtr.Zero)
						lat_jfieldId = JNIEnv.GetFieldID (class_ref, "lat", "D");
					// Lat is a primitive double here, unlike ParkedLocation.Lat, which is a Number
					// reference.
					return JNIEnv.GetDoubleField (Handle, lat_jfieldId);
				}
				set {
					if (lat_jfieldId == IntPtr.Zero)
						lat_jfieldId = JNIEnv.GetFieldID (class_ref, "lat", "D");
					JNIEnv.SetField (Handle, lat_jfieldId, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.automatic.net']/class[@name='ResponsesPublic.TripLocation']/field[@name='lon']"
			[Register ("lon")]
			public double Lon {
				get {
					if (lon_jfieldId == IntPtr.Zero)
						lon_jfieldId = JNIEnv.GetFieldID (class_ref, "lon", "D");
					// Lon is read the same way as Lat, through its own cached ID.
					return JNIEnv.GetDoubleField (Handle, lon_jfieldId);
				}
				set {
					if (lon_jfieldId == IntPtr.Zero)
						lon_jfieldId = JNIEnv.GetFieldID (class_ref, "lon", "D");
					JNIEnv.SetField (Handle, lon_jfieldId, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.automatic.net']/class[@name='ResponsesPublic.TripLocation']/field[@name='name']"
			[Register ("name")]
			public string Name {
				get {
					if (name_jfieldId == IntPtr.Zero)
						name_jfieldId = JNIEnv.GetFieldID (class_ref, "name", "Ljava/lang/String;");
					// Name is converted from the Java string on every read.
					return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, name_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (name_jfieldId == IntPtr.Zero)
						name_jfieldId = JNIEnv.GetFieldID (class_ref, "name", "Ljava/lang/String;");
					IntPtr jnew_name = JNIEnv.NewString (value);
					try {
						JNIEnv.SetField (Handle, name_jfieldId, jnew_name);
					} finally {
						JNIEnv.DeleteLocalRef (jnew_name);
					}
				}
			}

			/// <summary>
			/// Cached ID of the no-argument Java constructor of TripLocation.
			/// </summary>
			static IntPtr id_ctor;

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.automatic.net']/class[@name='ResponsesPublic.TripLocation']/constructor[@name='ResponsesPublic.TripLocation' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public TripLocation () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				try {
					// Only managed subclasses take this branch, creating their own registered Java
					// type.
					if (GetType () != typeof (TripLocation)) {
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
