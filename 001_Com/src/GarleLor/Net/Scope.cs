/*
 * Exposes the Java enum com.automatic.net.Scope to C# by reaching into the Java class through JNI
 * instead of holding values on the managed side. Every static member, field read and method call
 * first resolves a JNI ID against the shared class_ref, caches that ID in a static IntPtr, and
 * then makes a fresh JNI call on each use. Instance members work through the Handle that the base
 * Java.Lang.Object keeps, which the internal constructor fills when a Java reference is wrapped.
 * Each Java reference that comes back from these calls is passed on with TransferLocalRef, so the
 * wrapper or the string conversion takes over and frees the local reference.
 */
using System;
using System.Text;

using Android.Runtime;

namespace GarleLor.Net
{
	/// <summary>
	/// Managed peer of the Java enum com.automatic.net.Scope; DoNotGenerateAcw stops a Java wrapper
	/// being generated, so the Java class itself must exist in the app at run time.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.automatic.net']/class[@name='Scope']"
	[global::Android.Runtime.Register ("com/automatic/net/Scope", DoNotGenerateAcw=true)]
	public sealed class Scope : global::Java.Lang.Enum {
		/// <summary>
		/// Zero means the ID has not been looked up yet; after the first get it holds an ID that
		/// stays valid while the Java class is loaded, so the lookup runs once and every later read
		/// skips it.
		/// </summary>
		static IntPtr AdapterBasic_jfieldId;

		[global::Android.Runtime.Register ("AdapterBasic")]
		public static global::GarleLor.Net.Scope AdapterBasic {
			get {
				if (AdapterBasic_jfieldId == IntPtr.Zero)
					AdapterBasic_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "AdapterBasic", "Lcom/automatic/net/Scope;");
				// The static field is read again on every get rather than kept in C#, and the
				// local reference it returns is handed to the wrapper, so callers must not free it
				// themselves.
				return global::Java.Lang.Object.GetObject<global::GarleLor.Net.Scope> (JNIEnv.GetStaticObjectField (class_ref, AdapterBasic_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The constant properties below repeat the AdapterBasic pattern, each with its own cached
		/// ID and the field name and signature of its Java constant.
		/// </summary>
		static IntPtr Behavior_jfieldId;

		[global::Android.Runtime.Register ("Behavior")]
		public static global::GarleLor.Net.Scope Behavior {
			get {
				if (Behavior_jfieldId == IntPtr.Zero)
					Behavior_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Behavior", "Lcom/automatic/net/Scope;");
				return global::Java.Lang.Object.GetObject<global::GarleLor.Net.Scope> (JNIEnv.GetStaticObjectField (class_ref, Behavior_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr CurrentLocation_jfieldId;

		[global::Android.Runtime.Register ("CurrentLocation")]
		public static global::GarleLor.Net.Scope CurrentLocation {
			get {
				if (CurrentLocation_jfieldId == IntPtr.Zero)
					CurrentLocation_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CurrentLocation", "Lcom/automatic/net/Scope;");
				return global::Java.Lang.Object.GetObject<global::GarleLor.Net.Scope> (JNIEnv.GetStaticObjectField (class_ref, CurrentLocation_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// A C# const is copied into calling code when it is compiled, so this value never comes
		/// from the Java class at run time and callers keep the old text until they are rebuilt.
		/// </summary>
		[global::Android.Runtime.Register ("PREFIX")]
		public const string Prefix = "scope:";
		static IntPtr Location_jfieldId;

		[global::Android.Runtime.Register ("Location")]
		public static global::GarleLor.Net.Scope Location {
			get {
				if (Location_jfieldId == IntPtr.Zero)
					Location_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Location", "Lcom/automatic/net/Scope;");
				return global::Java.Lang.Object.GetObject<global::GarleLor.Net.Scope> (JNIEnv.GetStaticObjectField (class_ref, Location_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr None_jfieldId;

		[global::Android.Runtime.Register ("None")]
		public static global::GarleLor.Net.Scope None {
			get {
				if (None_jfieldId == IntPtr.Zero)
					None_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "None", "Lcom/automatic/net/Scope;");
				return global::Java.Lang.Object.GetObject<global::GarleLor.Net.Scope> (JNIEnv.GetStaticObjectField (class_ref, None_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr Public_jfieldId;

		[global::Android.Runtime.Register ("Public")]
		public static global::GarleLor.Net.Scope Public {
			get {
				if (Public_jfieldId == IntPtr.Zero)
					Public_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Public", "Lcom/automatic/net/Scope;");
				return global::Java.Lang.Object.GetObject<global::GarleLor.Net.Scope> (JNIEnv.GetStaticObjectField (class_ref, Public_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr TripEvents_jfieldId;

		[global::Android.Runtime.Register ("TripEvents")]
		public static global::GarleLor.Net.Scope TripEvents {
			get {
				if (TripEvents_jfieldId == IntPtr.Zero)
					TripEvents_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TripEvents", "Lcom/automatic/net/Scope;");
				return global::Java.Lang.Object.GetObject<global::GarleLor.Net.Scope> (JNIEnv.GetStaticObjectField (class_ref, TripEvents_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr Trips_jfieldId;

		[global::Android.Runtime.Register ("Trips")]
		public static global::GarleLor.Net.Scope Trips {
			get {
				if (Trips_jfieldId == IntPtr.Zero)
					Trips_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Trips", "Lcom/automatic/net/Scope;");
				return global::Java.Lang.Object.GetObject<global::GarleLor.Net.Scope> (JNIEnv.GetStaticObjectField (class_ref, Trips_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr UserFollow_jfieldId;

		[global::Android.Runtime.Register ("UserFollow")]
		public static global::GarleLor.Net.Scope UserFollow {
			get {
				if (UserFollow_jfieldId == IntPtr.Zero)
					UserFollow_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UserFollow", "Lcom/automatic/net/Scope;");
				return global::Java.Lang.Object.GetObject<global::GarleLor.Net.Scope> (JNIEnv.GetStaticObjectField (class_ref, UserFollow_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr UserProfile_jfieldId;

		[global::Android.Runtime.Register ("UserProfile")]
		public static global::GarleLor.Net.Scope UserProfile {
			get {
				if (UserProfile_jfieldId == IntPtr.Zero)
					UserProfile_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UserProfile", "Lcom/automatic/net/Scope;");
				return global::Java.Lang.Object.GetObject<global::GarleLor.Net.Scope> (JNIEnv.GetStaticObjectField (class_ref, UserProfile_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr VehicleEvents_jfieldId;

		[global::Android.Runtime.Register ("VehicleEvents")]
		public static global::GarleLor.Net.Scope VehicleEvents {
			get {
				if (VehicleEvents_jfieldId == IntPtr.Zero)
					VehicleEvents_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "VehicleEvents", "Lcom/automatic/net/Scope;");
				return global::Java.Lang.Object.GetObject<global::GarleLor.Net.Scope> (JNIEnv.GetStaticObjectField (class_ref, VehicleEvents_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr VehicleProfile_jfieldId;

		[global::Android.Runtime.Register ("VehicleProfile")]
		public static global::GarleLor.Net.Scope VehicleProfile {
			get {
				if (VehicleProfile_jfieldId == IntPtr.Zero)
					VehicleProfile_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "VehicleProfile", "Lcom/automatic/net/Scope;");
				return global::Java.Lang.Object.GetObject<global::GarleLor.Net.Scope> (JNIEnv.GetStaticObjectField (class_ref, VehicleProfile_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr VehicleVin_jfieldId;

		[global::Android.Runtime.Register ("VehicleVin")]
		public static global::GarleLor.Net.Scope VehicleVin {
			get {
				if (VehicleVin_jfieldId == IntPtr.Zero)
					VehicleVin_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "VehicleVin", "Lcom/automatic/net/Scope;");
				return global::Java.Lang.Object.GetObject<global::GarleLor.Net.Scope> (JNIEnv.GetStaticObjectField (class_ref, VehicleVin_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The getter and the setter share this one ID, and whichever runs first resolves it;
		/// GetFieldID is used here because name is an instance field, unlike the static constants
		/// above.
		/// </summary>
		static IntPtr name_jfieldId;

		[global::Android.Runtime.Register ("name")]
		public string Name {
			get {
				if (name_jfieldId == IntPtr.Zero)
					name_jfieldId = JNIEnv.GetFieldID (class_ref, "name", "Ljava/lang/String;");
				// The field is read from this instance's Handle, so a wrapper whose Java object is
				// gone cannot read it.
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, name_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (name_jfieldId == IntPtr.Zero)
					name_jfieldId = JNIEnv.GetFieldID (class_ref, "name", "Ljava/lang/String;");
				// The managed string becomes a new JNI local reference, which has to be freed by
				// hand once the field holds the value.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, name_jfieldId, native_value);
				} finally {
					// The delete sits in finally so the local reference is freed even when
					// SetField throws, which keeps repeated sets from using up the thread's local
					// reference slots.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// GetObject uses this constructor to wrap a Java reference that already exists; transfer
		/// tells the base class whether to take over that reference, as TransferLocalRef does
		/// everywhere in this class.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Microsoft.Design", "CA1724:TypeNamesShouldNotMatchNamespaces")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Security", "CA2118:ReviewSuppressUnmanagedCodeSecurityUsage")]
		internal Scope (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass fills java_class_handle on the first call and reuses it afterwards, so every
				// field and method ID in this class is resolved against one cached class reference.
				return JNIEnv.FindClass ("com/automatic/net/Scope", ref java_class_handle);
			}
		}

		/// <summary>
		/// Reports the Java class this wrapper binds, resolved through the same cached class_ref as
		/// every ID lookup.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Pairs the managed type with ThresholdClass so the base class knows which C# type stands
		/// for com.automatic.net.Scope.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (Scope); }
		}

		static IntPtr id_serverName;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.automatic.net']/class[@name='Scope']/method[@name='serverName' and count(parameter)=0]"
		[global::Android.Runtime.Register ("serverName", "()Ljava/lang/String;", "")]
		public unsafe string ServerName ()
		{
			if (id_serverName == IntPtr.Zero)
				id_serverName = JNIEnv.GetMethodID (class_ref, "serverName", "()Ljava/lang/String;");
			// The method runs on this instance's Java object, and the String it returns is turned
			// into a C# string, with the local reference released in that step.
			return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_serverName), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_valueOf_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.automatic.net']/class[@name='Scope']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/automatic/net/Scope;", "")]
		public static unsafe global::GarleLor.Net.Scope ValueOf (string p0)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/automatic/net/Scope;");
			// The name is turned into a JNI local reference before the call because JNI arguments
			// have to be Java objects.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// One stack-allocated JValue holds the single string argument; it lives only for
				// this call and needs no cleanup.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// Java's Enum.valueOf throws for a null name or for one that matches no constant
				// rather than returning null, so that exception comes back through this call.
				return global::Java.Lang.Object.GetObject<global::GarleLor.Net.Scope> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Freed in finally so the argument reference is released whether valueOf returns
				// or throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_values;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.automatic.net']/class[@name='Scope']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lcom/automatic/net/Scope;", "")]
		public static unsafe global::GarleLor.Net.Scope[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/automatic/net/Scope;");
			// Java's values() returns a new array on each call, and GetArray copies it into a new
			// managed array of wrapped constants, so every call allocates and changes to the
			// result do not affect later calls.
			return (global::GarleLor.Net.Scope[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::GarleLor.Net.Scope));
		}

	}
}
