/*
 * Binds a Java response type that extends BaseResponse and describes a parked location: lat, lon
 * and accuracy as java.lang.Number references, a nickname string and a timeMs long. LocationShort
 * and TripLocation hold their coordinates as primitive doubles, but here they are objects, so each
 * may be null and the caller must convert it. Code and Success are inherited from BaseResponse.
 */
using System;
using Android.Runtime;

namespace GarleLor.Net {
	public partial class ResponsesPublic
	{

		// Metadata.xml XPath class reference: path="/api/package[@name='com.automatic.net']/class[@name='ResponsesPublic.ParkedLocation']"
		[global::Android.Runtime.Register ("com/automatic/net/ResponsesPublic$ParkedLocation", DoNotGenerateAcw=true)]
		public class ParkedLocation : global::GarleLor.Net.ResponsesPublic.BaseResponse {
			/// <summary>
			/// Field IDs resolved against this class's class_ref, each cached on first use by its
			/// property.
			/// </summary>
			static IntPtr accuracy_jfieldId;
			static IntPtr lat_jfieldId;
			static IntPtr lon_jfieldId;
			static IntPtr nickname_jfieldId;
			static IntPtr timeMs_jfieldId;
			/// <summary>
			/// Hides BaseResponse's class handle so that this type resolves the Java ParkedLocation
			/// class, not the base class.
			/// </summary>
			internal new static IntPtr java_class_handle;
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/automatic/net/ResponsesPublic$ParkedLocation", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ResponsesPublic.ParkedLocation); }
			}

			protected ParkedLocation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.automatic.net']/class[@name='ResponsesPublic.ParkedLocation']/field[@name='accuracy']"
			[Register ("accuracy")]
			public global::Java.Lang.Number Accuracy {
				get {
					if (accuracy_jfieldId == IntPtr.Zero)
						accuracy_jfieldId = JNIEnv.GetFieldID (class_ref, "accuracy", "Ljava/lang/Number;");
					// GetObject wraps the Number and owns the local reference. For example, a
					// stored Java Double of 1.5 comes back as a Java.Lang.Number whose
					// DoubleValue() is 1.5.
					return global::Java.Lang.Object.GetObject<Java.Lang.Number> (JNIEnv.GetObjectField (Handle, accuracy_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (accuracy_jfieldId == IntPtr.Zero)
						accuracy_jfieldId = JNIEnv.GetFieldID (class_ref, "accuracy", "Ljava/lang/Number;");
					// ToLocalJniHandle yields a local reference to the Java object behind value.
					// The finally block deletes it once the field holds the object.
					IntPtr jnew_accuracy = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetField (Handle, accuracy_jfieldId, jnew_accuracy);
					} finally {
						JNIEnv.DeleteLocalRef (jnew_accuracy);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.automatic.net']/class[@name='ResponsesPublic.ParkedLocation']/field[@name='lat']"
			[Register ("lat")]
			public global::Java.Lang.Number Lat {
				get {
					if (lat_jfieldId == IntPtr.Zero)
						lat_jfieldId = JNIEnv.GetFieldID (class_ref, "lat", "Ljava/lang/Number;");
					// Lat, like Accuracy, is a reference and not a double. Test it for null before
					// calling DoubleValue.
					return global::Java.Lang.Object.GetObject<Java.Lang.Number> (JNIEnv.GetObjectField (Handle, lat_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (lat_jfieldId == IntPtr.Zero)
						lat_jfieldId = JNIEnv.GetFieldID (class_ref, "lat", "Ljava/lang/Number;");
					IntPtr jnew_lat = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetField (Handle, lat_jfieldId, jnew_lat);
					} finally {
						JNIEnv.DeleteLocalRef (jnew_lat);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.automatic.net']/class[@name='ResponsesPublic.ParkedLocation']/field[@name='lon']"
			[Register ("lon")]
			public global::Java.Lang.Number Lon {
				get {
					if (lon_jfieldId == IntPtr.Zero)
						lon_jfieldId = JNIEnv.GetFieldID (class_ref, "lon", "Ljava/lang/Number;");
					// Lon follows the same rule as Lat. The two are separate fields, so one can be
					// set while the other is null.
					return global::Java.Lang.Object.GetObject<Java.Lang.Number> (JNIEnv.GetObjectField (Handle, lon_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (lon_jfieldId == IntPtr.Zero)
						lon_jfieldId = JNIEnv.GetFieldID (class_ref, "lon", "Ljava/lang/Number;");
					IntPtr jnew_lon = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetField (Handle, lon_jfieldId, jnew_lon);
					} finally {
						JNIEnv.DeleteLocalRef (jnew_lon);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.automatic.net']/class[@name='ResponsesPublic.ParkedLocation']/field[@name='nickname']"
			[Register ("nickname")]
			public string Nickname {
				get {
					if (nickname_jfieldId == IntPtr.Zero)
						nickname_jfieldId = JNIEnv.GetFieldID (class_ref, "nickname", "Ljava/lang/String;");
					// The nickname is converted from the Java string on each read, and the local
					// reference is released.
					return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, nickname_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (nickname_jfieldId == IntPtr.Zero)
						nickname_jfieldId = JNIEnv.GetFieldID (class_ref, "nickname", "Ljava/lang/String;");
					// The temporary Java string for the nickname is deleted in the finally block
					// after SetField.
					IntPtr jnew_nickname = JNIEnv.NewString (value);
					try {
						JNIEnv.SetField (Handle, nickname_jfieldId, jnew_nickname);
					} finally {
						JNIEnv.DeleteLocalRef (jnew_nickname);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.automatic.net']/class[@name='ResponsesPublic.ParkedLocation']/field[@name='timeMs']"
			[Register ("timeMs")]
			public long TimeMs {
				get {
					if (timeMs_jfieldId == IntPtr.Zero)
						timeMs_jfieldId = JNIEnv.GetFieldID (class_ref, "timeMs", "J");
					// "J" is the JNI descriptor for a Java long. TimeMs is returned exactly as
					// stored, with no conversion.
					return JNIEnv.GetLongField (Handle, timeMs_jfieldId);
				}
				set {
					if (timeMs_jfieldId == IntPtr.Zero)
						timeMs_jfieldId = JNIEnv.GetFieldID (class_ref, "timeMs", "J");
					JNIEnv.SetField (Handle, timeMs_jfieldId, value);
				}
			}

			/// <summary>
			/// Cached ID of the no-argument Java constructor of ParkedLocation.
			/// </summary>
			static IntPtr id_ctor;

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.automatic.net']/class[@name='ResponsesPublic.ParkedLocation']/constructor[@name='ResponsesPublic.ParkedLocation' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public ParkedLocation () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				try {
					// A managed subclass gets its own registered Java type. ParkedLocation itself
					// uses id_ctor against its own class_ref.
					if (GetType () != typeof (ParkedLocation)) {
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
