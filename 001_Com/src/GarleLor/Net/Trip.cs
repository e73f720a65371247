/*
 * Wraps a Java trip record as a managed peer with 21 bound fields: doubles, ints, longs, strings,
 * an array of DriveEvent, two TripLocation objects, a UserShort and a Vehicle. Every property
 * reads or writes the Java field directly through JNI, using a field ID resolved against class_ref
 * on first use and cached in a static. Nested objects come back as managed wrappers around the
 * Java references. FuelCostUSD works differently: it calls the Java getFuelCostUSD method, returns
 * a string, and can be overridden from C#, with Java reaching the override through
 * GetGetFuelCostUSDHandler and n_GetFuelCostUSD.
 */
using System;
using Android.Runtime;

namespace GarleLor.Net {
	public partial class ResponsesPublic
	{

		// Metadata.xml XPath class reference: path="/api/package[@name='com.automatic.net']/class[@name='ResponsesPublic.Trip']"
		[global::Android.Runtime.Register ("com/automatic/net/ResponsesPublic$Trip", DoNotGenerateAcw=true)]
		public class Trip : global::Java.Lang.Object {
			/// <summary>
			/// 21 cached field IDs, one per Java field, each IntPtr.Zero until its property is
			/// first used. They are static, so one lookup serves all Trip instances.
			/// </summary>
			static IntPtr average_mpg_jfieldId;
			static IntPtr distance_m_jfieldId;
			static IntPtr drive_events_jfieldId;
			static IntPtr duration_over_70_s_jfieldId;
			static IntPtr duration_over_75_s_jfieldId;
			static IntPtr duration_over_80_s_jfieldId;
			static IntPtr end_location_jfieldId;
			static IntPtr end_time_jfieldId;
			static IntPtr end_time_zone_jfieldId;
			static IntPtr fuel_cost_usd_jfieldId;
			static IntPtr fuel_volume_gal_jfieldId;
			static IntPtr hard_accels_jfieldId;
			static IntPtr hard_brakes_jfieldId;
			static IntPtr id_jfieldId;
			static IntPtr path_jfieldId;
			static IntPtr start_location_jfieldId;
			static IntPtr start_time_jfieldId;
			static IntPtr start_time_zone_jfieldId;
			static IntPtr uri_jfieldId;
			static IntPtr user_jfieldId;
			static IntPtr vehicle_jfieldId;
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					// FindClass resolves the Java Trip class once and keeps it in
					// java_class_handle. Every field ID above is looked up against this class.
					return JNIEnv.FindClass ("com/automatic/net/ResponsesPublic$Trip", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ResponsesPublic.Trip); }
			}

			/// <summary>
			/// Wraps an existing Java Trip object, for instance one returned from Java code,
			/// without creating a new one.
			/// </summary>
			protected Trip (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.automatic.net']/class[@name='ResponsesPublic.Trip']/field[@name='average_mpg']"
			[Register ("average_mpg")]
			public double AverageMpg {
				get {
					if (average_mpg_jfieldId == IntPtr.Zero)
						average_mpg_jfieldId = JNIEnv.GetFieldID (class_ref, "average_mpg", "D");
					// "D" is the JNI descriptor for a Java double. A field the Java side never
					// assigned reads as 0.0.
					return JNIEnv.GetDoubleField (Handle, average_mpg_jfieldId);
				}
				set {
					if (average_mpg_jfieldId == IntPtr.Zero)
						average_mpg_jfieldId = JNIEnv.GetFieldID (class_ref, "average_mpg", "D");
					JNIEnv.SetField (Handle, average_mpg_jfieldId, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.automatic.net']/class[@name='ResponsesPublic.Trip']/field[@name='distance_m']"
			[Register ("distance_m")]
			public double DistanceM {
				get {
					if (distance_m_jfieldId == IntPtr.Zero)
						distance_m_jfieldId = JNIEnv.GetFieldID (class_ref, "distance_m", "D");
					// DistanceM is another double, read fresh from the Java object on each get,
					// with no unit conversion.
					return JNIEnv.GetDoubleField (Handle, distance_m_jfieldId);
				}
				set {
					if (distance_m_jfieldId == IntPtr.Zero)
						distance_m_jfieldId = JNIEnv.GetFieldID (class_ref, "distance_m", "D");
					JNIEnv.SetField (Handle, distance_m_jfieldId, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.automatic.net']/class[@name='ResponsesPublic.Trip']/field[@name='drive_events']"
			[Register ("drive_events")]
			public global::System.Collections.Generic.IList<GarleLor.Net.ResponsesPublic.DriveEvent> DriveEvents {
				get {
					if (drive_events_jfieldId == IntPtr.Zero)
						drive_events_jfieldId = JNIEnv.GetFieldID (class_ref, "drive_events", "[Lcom/automatic/net/ResponsesPublic$DriveEvent;");
					// The "[L...DriveEvent;" descriptor is a Java array of DriveEvent.
					// FromJniHandle exposes it as an IList<DriveEvent> and owns the local
					// reference.
					return global::Android.Runtime.JavaArray<GarleLor.Net.ResponsesPublic.DriveEvent>.FromJniHandle (JNIEnv.GetObjectField (Handle, drive_events_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (drive_events_jfieldId == IntPtr.Zero)
						drive_events_jfieldId = JNIEnv.GetFieldID (class_ref, "drive_events", "[Lcom/automatic/net/ResponsesPublic$DriveEvent;");
					// ToLocalJniHandle yields a reference to a Java array holding the list's
					// elements. The finally block deletes it after the field is set.
					IntPtr jnew_drive_events = global::Android.Runtime.JavaArray<GarleLor.Net.ResponsesPublic.DriveEvent>.ToLocalJniHandle (value);
					try {
						JNIEnv.SetField (Handle, drive_events_jfieldId, jnew_drive_events);
					} finally {
						JNIEnv.DeleteLocalRef (jnew_drive_events);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.automatic.net']/class[@name='ResponsesPublic.Trip']/field[@name='duration_over_70_s']"
			[Register ("duration_over_70_s")]
			public int DurationOver70S {
				get {
					if (duration_over_70_s_jfieldId == IntPtr.Zero)
						duration_over_70_s_jfieldId = JNIEnv.GetFieldID (class_ref, "duration_over_70_s", "I");
					// "I" is the JNI descriptor for a Java int. The three DurationOver properties
					// are independent fields, and nothing here checks how their values relate.
					return JNIEnv.GetIntField (Handle, duration_over_70_s_jfieldId);
				}
				set {
					if (duration_over_70_s_jfieldId == IntPtr.Zero)
						duration_over_70_s_jfieldId = JNIEnv.GetFieldID (class_ref, "duration_over_70_s", "I");
					JNIEnv.SetField (Handle, duration_over_70_s_jfieldId, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.automatic.net']/class[@name='ResponsesPublic.Trip']/field[@name='duration_over_75_s']"
			[Register ("duration_over_75_s")]
			public int DurationOver75S {
				get {
					if (duration_over_75_s_jfieldId == IntPtr.Zero)
						duration_over_75_s_jfieldId = JNIEnv.GetFieldID (class_ref, "duration_over_75_s", "I");
					// DurationOver75S has its own cached field ID and is read without touching the
					// other two duration fields.
					return JNIEnv.GetIntField (Handle, duration_over_75_s_jfieldId);
				}
				set {
					if (duration_over_75_s_jfieldId == IntPtr.Zero)
						duration_over_75_s_jfieldId = JNIEnv.GetFieldID (class_ref, "duration_over_75_s", "I");
					JNIEnv.SetField (Handle, duration_over_75_s_jfieldId, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.automatic.net']/class[@name='ResponsesPublic.Trip']/field[@name='duration_over_80_s']"
			[Register ("duration_over_80_s")]
			public int DurationOver80S {
				get {
					if (duration_over_80_s_jfieldId == IntPtr.Zero)
						duration_over_80_s_jfieldId = JNIEnv.GetFieldID (class_ref, "duration_over_80_s", "I");
					// DurationOver80S is the last of the three int duration fields and follows the
					// same direct read and write.
					return JNIEnv.GetIntField (Handle, duration_over_80_s_jfieldId);
				}
				set {
					if (duration_over_80_s_jfieldId == IntPtr.Zero)
						duration_over_80_s_jfieldId = JNIEnv.GetFieldID (class_ref, "duration_over_80_s", "I");
					JNIEnv.SetField (Handle, duration_over_80_s_jfieldId, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.automatic.net']/class[@name='ResponsesPublic.Trip']/field[@name='end_location']"
			[Register ("end_location")]
			public global::GarleLor.Net.ResponsesPublic.TripLocation EndLocation {
				get {
					if (end_location_jfieldId == IntPtr.Zero)
						end_location_jfieldId = JNIEnv.GetFieldID (class_ref, "end_location", "Lcom/automatic/net/ResponsesPublic$TripLocation;");
					// The descriptor names the nested TripLocation class. GetObject returns its
					// managed wrapper and owns the local reference.
					return global::Java.Lang.Object.GetObject<Net.ResponsesPublic.TripLocation> (JNIEnv.GetObjectField (Handle, end_location_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (end_location_jfieldId == IntPtr.Zero)
						end_location_jfieldId = JNIEnv.GetFieldID (class_ref, "end_location", "Lcom/automatic/net/ResponsesPublic$TripLocation;");
					// Stores the Java object behind value. The temporary local reference is
					// deleted in the finally block.
					IntPtr jnew_end_location = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetField (Handle, end_location_jfieldId, jnew_end_location);
					} finally {
						JNIEnv.DeleteLocalRef (jnew_end_location);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.automatic.net']/class[@name='ResponsesPublic.Trip']/field[@name='end_time']"
			[Register ("end_time")]
			public long EndTime {
				get {
					if (end_time_jfieldId == IntPtr.Zero)
						end_time_jfieldId = JNIEnv.GetFieldID (class_ref, "end_time", "J");
					// "J" is a Java long, and EndTime is returned raw. EndTimeZone is a separate
					// string field, and nothing here combines the two.
					return JNIEnv.GetLongField (Handle, end_time_jfieldId);
				}
				set {
					if (end_time_jfieldId == IntPtr.Zero)
						end_time_jfieldId = JNIEnv.GetFieldID (class_ref, "end_time", "J");
					JNIEnv.SetField (Handle, end_time_jfieldId, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.automatic.net']/class[@name='ResponsesPublic.Trip']/field[@name='end_time_zone']"
			[Register ("end_time_zone")]
			public string EndTimeZone {
				get {
					if (end_time_zone_jfieldId == IntPtr.Zero)
						end_time_zone_jfieldId = JNIEnv.GetFieldID (class_ref, "end_time_zone", "Ljava/lang/String;");
					// The zone is a plain Java string, converted on each read. No time zone
					// parsing happens here.
					return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, end_time_zone_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (end_time_zone_jfieldId == IntPtr.Zero)
						end_time_zone_jfieldId = JNIEnv.GetFieldID (class_ref, "end_time_zone", "Ljava/lang/String;");
					IntPtr jnew_end_time_zone = JNIEnv.NewString (value);
					try {
						JNIEnv.SetField (Handle, end_time_zone_jfieldId, jnew_end_time_zone);
					} finally {
						JNIEnv.DeleteLocalRef (jnew_end_time_zone);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.automatic.net']/class[@name='ResponsesPublic.Trip']/field[@name='fuel_cost_usd']"
			[Register ("fuel_cost_usd")]
			public double FuelCostUsd {
				get {
					if (fuel_cost_usd_jfieldId == IntPtr.Zero)
						fuel_cost_usd_jfieldId = JNIEnv.GetFieldID (class_ref, "fuel_cost_usd", "D");
					// FuelCostUsd reads the double field fuel_cost_usd. FuelCostUSD, which differs
					// only in letter case, calls a Java method and returns a string, and nothing
					// here ties the two together.
					return JNIEnv.GetDoubleField (Handle, fuel_cost_usd_jfieldId);
				}
				set {
					if (fuel_cost_usd_jfieldId == IntPtr.Zero)
						fuel_cost_usd_jfieldId = JNIEnv.GetFieldID (class_ref, "fuel_cost_usd", "D");
					JNIEnv.SetField (Handle, fuel_cost_usd_jfieldId, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.automatic.net']/class[@name='ResponsesPublic.Trip']/field[@name='fuel_volume_gal']"
			[Register ("fuel_volume_gal")]
			public double FuelVolumeGal {
				get {
					if (fuel_volume_gal_jfieldId == IntPtr.Zero)
						fuel_volume_gal_jfieldId = JNIEnv.GetFieldID (class_ref, "fuel_volume_gal", "D");
					// FuelVolumeGal is a double field, returned unchanged from the Java object.
					return JNIEnv.GetDoubleField (Handle, fuel_volume_gal_jfieldId);
				}
				set {
					if (fuel_volume_gal_jfieldId == IntPtr.Zero)
						fuel_volume_gal_jfieldId = JNIEnv.GetFieldID (class_ref, "fuel_volume_gal", "D");
					JNIEnv.SetField (Handle, fuel_volume_gal_jfieldId, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.automatic.net']/class[@name='ResponsesPublic.Trip']/field[@name='hard_accels']"
			[Register ("hard_accels")]
			public int HardAccels {
				get {
					if (hard_accels_jfieldId == IntPtr.Zero)
						hard_accels_jfieldId = JNIEnv.GetFieldID (class_ref, "hard_accels", "I");
					// HardAccels is a Java int read directly. The count is not derived from
					// DriveEvents.
					return JNIEnv.GetIntField (Handle, hard_accels_jfieldId);
				}
				set {
					if (hard_accels_jfieldId == IntPtr.Zero)
						hard_accels_jfieldId = JNIEnv.GetFieldID (class_ref, "hard_accels", "I");
					JNIEnv.SetField (Handle, hard_accels_jfieldId, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.automatic.net']/class[@name='ResponsesPublic.Trip']/field[@name='hard_brakes']"
			[Register ("hard_brakes")]
			public int HardBrakes {
				get {
					if (hard_brakes_jfieldId == IntPtr.Zero)
						hard_brakes_jfieldId = JNIEnv.GetFieldID (class_ref, "hard_brakes", "I");
					// HardBrakes is likewise a stored int. It is not counted from the DriveEvents
					// array.
					return JNIEnv.GetIntField (Handle, hard_brakes_jfieldId);
				}
				set {
					if (hard_brakes_jfieldId == IntPtr.Zero)
						hard_brakes_jfieldId = JNIEnv.GetFieldID (class_ref, "hard_brakes", "I");
					JNIEnv.SetField (Handle, hard_brakes_jfieldId, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.automatic.net']/class[@name='ResponsesPublic.Trip']/field[@name='id']"
			[Register ("id")]
			public string Id {
				get {
					if (id_jfieldId == IntPtr.Zero)
						id_jfieldId = JNIEnv.GetFieldID (class_ref, "id", "Ljava/lang/String;");
					// Id is a Java String, converted on each read.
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

			// Metadata.xml XPath field reference: path="/api/package[@name='com.automatic.net']/class[@name='ResponsesPublic.Trip']/field[@name='path']"
			[Register ("path")]
			public string Path {
				get {
					if (path_jfieldId == IntPtr.Zero)
						path_jfieldId = JNIEnv.GetFieldID (class_ref, "path", "Ljava/lang/String;");
					// Path is a single Java string, and any structure inside it is not parsed
					// here.
					return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, path_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (path_jfieldId == IntPtr.Zero)
						path_jfieldId = JNIEnv.GetFieldID (class_ref, "path", "Ljava/lang/String;");
					IntPtr jnew_path = JNIEnv.NewString (value);
					try {
						JNIEnv.SetField (Handle, path_jfieldId, jnew_path);
					} finally {
						JNIEnv.DeleteLocalRef (jnew_path);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.automatic.net']/class[@name='ResponsesPublic.Trip']/field[@name='start_location']"
			[Register ("start_location")]
			public global::GarleLor.Net.ResponsesPublic.TripLocation StartLocation {
				get {
					if (start_location_jfieldId == IntPtr.Zero)
						start_location_jfieldId = JNIEnv.GetFieldID (class_ref, "start_location", "Lcom/automatic/net/ResponsesPublic$TripLocation;");
					// StartLocation is read like EndLocation but through its own field ID. The two
					// may refer to different Java objects or be null independently.
					return global::Java.Lang.Object.GetObject<Net.ResponsesPublic.TripLocation> (JNIEnv.GetObjectField (Handle, start_location_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (start_location_jfieldId == IntPtr.Zero)
						start_location_jfieldId = JNIEnv.GetFieldID (class_ref, "start_location", "Lcom/automatic/net/ResponsesPublic$TripLocation;");
					IntPtr jnew_start_location = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetField (Handle, start_location_jfieldId, jnew_start_location);
					} finally {
						JNIEnv.DeleteLocalRef (jnew_start_location);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.automatic.net']/class[@name='ResponsesPublic.Trip']/field[@name='start_time']"
			[Register ("start_time")]
			public long StartTime {
				get {
					if (start_time_jfieldId == IntPtr.Zero)
						start_time_jfieldId = JNIEnv.GetFieldID (class_ref, "start_time", "J");
					// StartTime is the raw Java long, with no conversion. It pairs with
					// StartTimeZone only by name.
					return JNIEnv.GetLongField (Handle, start_time_jfieldId);
				}
				set {
					if (start_time_jfieldId == IntPtr.Zero)
						start_time_jfieldId = JNIEnv.GetFieldID (class_ref, "start_time", "J");
					JNIEnv.SetField (Handle, start_time_jfieldId, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.automatic.net']/class[@name='ResponsesPublic.Trip']/field[@name='start_time_zone']"
			[Register ("start_time_zone")]
			public string StartTimeZone {
				get {
					if (start_time_zone_jfieldId == IntPtr.Zero)
						start_time_zone_jfieldId = JNIEnv.GetFieldID (class_ref, "start_time_zone", "Ljava/lang/String;");
					// StartTimeZone is converted from the Java string on each read, and its local
					// reference is released.
					return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, start_time_zone_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (start_time_zone_jfieldId == IntPtr.Zero)
						start_time_zone_jfieldId = JNIEnv.GetFieldID (class_ref, "start_time_zone", "Ljava/lang/String;");
					IntPtr jnew_start_time_zone = JNIEnv.NewString (value);
					try {
						JNIEnv.SetField (Handle, start_time_zone_jfieldId, jnew_start_time_zone);
					} finally {
						JNIEnv.DeleteLocalRef (jnew_start_time_zone);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.automatic.net']/class[@name='ResponsesPublic.Trip']/field[@name='uri']"
			[Register ("uri")]
			public string Uri {
				get {
					if (uri_jfieldId == IntPtr.Zero)
						uri_jfieldId = JNIEnv.GetFieldID (class_ref, "uri", "Ljava/lang/String;");
					// The value is returned as a plain string. No System.Uri parsing or validation
					// happens here.
					return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, uri_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (uri_jfieldId == IntPtr.Zero)
						uri_jfieldId = JNIEnv.GetFieldID (class_ref, "uri", "Ljava/lang/String;");
					IntPtr jnew_uri = JNIEnv.NewString (value);
					try {
						JNIEnv.SetField (Handle, uri_jfieldId, jnew_uri);
					} finally {
						JNIEnv.DeleteLocalRef (jnew_uri);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.automatic.net']/class[@name='ResponsesPublic.Trip']/field[@name='user']"
			[Register ("user")]
			public global::GarleLor.Net.ResponsesPublic.UserShort User {
				get {
					if (user_jfieldId == IntPtr.Zero)
						user_jfieldId = JNIEnv.GetFieldID (class_ref, "user", "Lcom/automatic/net/ResponsesPublic$UserShort;");
					// Returns a UserShort wrapper. UserShort binds no fields, so this gives access
					// to the Java object but not to any user data.
					return global::Java.Lang.Object.GetObject<Net.ResponsesPublic.UserShort> (JNIEnv.GetObjectField (Handle, user_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (user_jfieldId == IntPtr.Zero)
						user_jfieldId = JNIEnv.GetFieldID (class_ref, "user", "Lcom/automatic/net/ResponsesPublic$UserShort;");
					IntPtr jnew_user = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetField (Handle, user_jfieldId, jnew_user);
					} finally {
						JNIEnv.DeleteLocalRef (jnew_user);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.automatic.net']/class[@name='ResponsesPublic.Trip']/field[@name='vehicle']"
			[Register ("vehicle")]
			public global::GarleLor.Net.ResponsesPublic.Vehicle Vehicle {
				get {
					if (vehicle_jfieldId == IntPtr.Zero)
						vehicle_jfieldId = JNIEnv.GetFieldID (class_ref, "vehicle", "Lcom/automatic/net/ResponsesPublic$Vehicle;");
					// The Vehicle wrapper returned here exposes the vehicle's string fields. Its
					// setters write into the same Java object this field refers to.
					return global::Java.Lang.Object.GetObject<Net.ResponsesPublic.Vehicle> (JNIEnv.GetObjectField (Handle, vehicle_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (vehicle_jfieldId == IntPtr.Zero)
						vehicle_jfieldId = JNIEnv.GetFieldID (class_ref, "vehicle", "Lcom/automatic/net/ResponsesPublic$Vehicle;");
					// The local reference to the Java Vehicle is deleted in the finally block once
					// SetField has stored it.
					IntPtr jnew_vehicle = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetField (Handle, vehicle_jfieldId, jnew_vehicle);
					} finally {
						JNIEnv.DeleteLocalRef (jnew_vehicle);
					}
				}
			}

			/// <summary>
			/// Cached ID of the no-argument Java constructor of Trip.
			/// </summary>
			static IntPtr id_ctor;

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.automatic.net']/class[@name='ResponsesPublic.Trip']/constructor[@name='ResponsesPublic.Trip' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public Trip () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				try {
					// A managed subclass that overrides FuelCostUSD takes this branch, so its own
					// Java type is created and can route getFuelCostUSD back to the override.
					if (GetType () != typeof (Trip)) {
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

			/// <summary>
			/// Holds the delegate so that GetGetFuelCostUSDHandler creates it only once.
			/// </summary>
			static Delegate cb_getFuelCostUSD;
#pragma warning disable 0169
			/// <summary>
			/// Named in the Register attribute on the FuelCostUSD getter. The runtime uses it to
			/// obtain the native callback for an override.
			/// </summary>
			static Delegate GetGetFuelCostUSDHandler ()
			{
				if (cb_getFuelCostUSD == null)
					cb_getFuelCostUSD = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFuelCostUSD);
				return cb_getFuelCostUSD;
			}

			/// <summary>
			/// Called from Java when getFuelCostUSD is invoked on an object whose managed subclass
			/// overrides FuelCostUSD.
			/// </summary>
			static IntPtr n_GetFuelCostUSD (IntPtr jnienv, IntPtr native__this)
			{
				// DoNotTransfer, because native__this belongs to the Java caller and must not be
				// released by the wrapper.
				global::GarleLor.Net.ResponsesPublic.Trip __this = global::Java.Lang.Object.GetObject<global::GarleLor.Net.ResponsesPublic.Trip> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// NewString turns the managed result into a Java string whose reference becomes
				// the Java method's return value.
				return JNIEnv.NewString (__this.FuelCostUSD);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for getFuelCostUSD, cached after the first virtual call.
			/// </summary>
			static IntPtr id_getFuelCostUSD;
			/// <summary>
			/// Virtual, so a managed subclass can override it. Reads go through the Java method,
			/// not a field.
			/// </summary>
			public virtual unsafe string FuelCostUSD {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.automatic.net']/class[@name='ResponsesPublic.Trip']/method[@name='getFuelCostUSD' and count(parameter)=0]"
				[Register ("getFuelCostUSD", "()Ljava/lang/String;", "GetGetFuelCostUSDHandler")]
				get {
					if (id_getFuelCostUSD == IntPtr.Zero)
						id_getFuelCostUSD = JNIEnv.GetMethodID (class_ref, "getFuelCostUSD", "()Ljava/lang/String;");
					// Example: on a plain Trip, CallObjectMethod dispatches normally. On a
					// subclass whose override reads base.FuelCostUSD, the nonvirtual call runs
					// this class's Java method instead of looping back into the override.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getFuelCostUSD), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFuelCostUSD", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				}
			}

		}
	}
}
