/*
 * Wraps a Java vehicle record with seven string fields, color, display_name, id, make, model, uri
 * and year, each read and written through JNI with a field ID cached in a static on first use.
 * Trip.Vehicle returns instances. Every field is a Java String, year included, so no numeric
 * parsing or checks happen in this class.
 */
using System;
using Android.Runtime;

namespace GarleLor.Net {
	public partial class ResponsesPublic
	{

		// Metadata.xml XPath class reference: path="/api/package[@name='com.automatic.net']/class[@name='ResponsesPublic.Vehicle']"
		[global::Android.Runtime.Register ("com/automatic/net/ResponsesPublic$Vehicle", DoNotGenerateAcw=true)]
		public class Vehicle : global::Java.Lang.Object {
			/// <summary>
			/// Seven cached field IDs, each IntPtr.Zero until its property is first used.
			/// </summary>
			static IntPtr color_jfieldId;
			static IntPtr display_name_jfieldId;
			static IntPtr id_jfieldId;
			static IntPtr make_jfieldId;
			static IntPtr model_jfieldId;
			static IntPtr uri_jfieldId;
			static IntPtr year_jfieldId;
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					// FindClass resolves the Java Vehicle class once. Every field ID above is
					// looked up against it.
					return JNIEnv.FindClass ("com/automatic/net/ResponsesPublic$Vehicle", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ResponsesPublic.Vehicle); }
			}

			protected Vehicle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.automatic.net']/class[@name='ResponsesPublic.Vehicle']/field[@name='color']"
			[Register ("color")]
			public string Color {
				get {
					if (color_jfieldId == IntPtr.Zero)
						color_jfieldId = JNIEnv.GetFieldID (class_ref, "color", "Ljava/lang/String;");
					// GetString converts the Java string and releases the local reference from
					// GetObjectField.
					return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, color_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (color_jfieldId == IntPtr.Zero)
						color_jfieldId = JNIEnv.GetFieldID (class_ref, "color", "Ljava/lang/String;");
					// The temporary Java string is deleted in the finally block after SetField,
					// whether or not that call succeeds.
					IntPtr jnew_color = JNIEnv.NewString (value);
					try {
						JNIEnv.SetField (Handle, color_jfieldId, jnew_color);
					} finally {
						JNIEnv.DeleteLocalRef (jnew_color);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.automatic.net']/class[@name='ResponsesPublic.Vehicle']/field[@name='display_name']"
			[Register ("display_name")]
			public string DisplayName {
				get {
					if (display_name_jfieldId == IntPtr.Zero)
						display_name_jfieldId = JNIEnv.GetFieldID (class_ref, "display_name", "Ljava/lang/String;");
					// DisplayName is its own field. It is not built from Make and Model here.
					return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, display_name_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (display_name_jfieldId == IntPtr.Zero)
						display_name_jfieldId = JNIEnv.GetFieldID (class_ref, "display_name", "Ljava/lang/String;");
					IntPtr jnew_display_name = JNIEnv.NewString (value);
					try {
						JNIEnv.SetField (Handle, display_name_jfieldId, jnew_display_name);
					} finally {
						JNIEnv.DeleteLocalRef (jnew_display_name);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.automatic.net']/class[@name='ResponsesPublic.Vehicle']/field[@name='id']"
			[Register ("id")]
			public string Id {
				get {
					if (id_jfieldId == IntPtr.Zero)
						id_jfieldId = JNIEnv.GetFieldID (class_ref, "id", "Ljava/lang/String;");
					// Id is a Java String and is returned as stored.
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

			// Metadata.xml XPath field reference: path="/api/package[@name='com.automatic.net']/class[@name='ResponsesPublic.Vehicle']/field[@name='make']"
			[Register ("make")]
			public string Make {
				get {
					if (make_jfieldId == IntPtr.Zero)
						make_jfieldId = JNIEnv.GetFieldID (class_ref, "make", "Ljava/lang/String;");
					// Make and Model are separate fields, each with its own cached ID.
					return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, make_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (make_jfieldId == IntPtr.Zero)
						make_jfieldId = JNIEnv.GetFieldID (class_ref, "make", "Ljava/lang/String;");
					IntPtr jnew_make = JNIEnv.NewString (value);
					try {
						JNIEnv.SetField (Handle, make_jfieldId, jnew_make);
					} finally {
						JNIEnv.DeleteLocalRef (jnew_make);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.automatic.net']/class[@name='ResponsesPublic.Vehicle']/field[@name='model']"
			[Register ("model")]
			public string Model {
				get {
					if (model_jfieldId == IntPtr.Zero)
						model_jfieldId = JNIEnv.GetFieldID (class_ref, "model", "Ljava/lang/String;");
					return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, model_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (model_jfieldId == IntPtr.Zero)
						model_jfieldId = JNIEnv.GetFieldID (class_ref, "model", "Ljava/lang/String;");
					IntPtr jnew_model = JNIEnv.NewString (value);
					try {
						JNIEnv.SetField (Handle, model_jfieldId, jnew_model);
					} finally {
						JNIEnv.DeleteLocalRef (jnew_model);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.automatic.net']/class[@name='ResponsesPublic.Vehicle']/field[@name='uri']"
			[Register ("uri")]
			public string Uri {
				get {
					if (uri_jfieldId == IntPtr.Zero)
						uri_jfieldId = JNIEnv.GetFieldID (class_ref, "uri", "Ljava/lang/String;");
					// Uri is returned as a plain string. No System.Uri parsing or validation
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

			// Metadata.xml XPath field reference: path="/api/package[@name='com.automatic.net']/class[@name='ResponsesPublic.Vehicle']/field[@name='year']"
			[Register ("year")]
			public string Year {
				get {
					if (year_jfieldId == IntPtr.Zero)
						year_jfieldId = JNIEnv.GetFieldID (class_ref, "year", "Ljava/lang/String;");
					// Year is a Java String, so it reaches C# as text. Any conversion to a number,
					// and handling of text that does not parse, is left to callers.
					return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, year_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (year_jfieldId == IntPtr.Zero)
						year_jfieldId = JNIEnv.GetFieldID (class_ref, "year", "Ljava/lang/String;");
					// The setter stores any string, since the Java field type does not limit year
					// to digits.
					IntPtr jnew_year = JNIEnv.NewString (value);
					try {
						JNIEnv.SetField (Handle, year_jfieldId, jnew_year);
					} finally {
						JNIEnv.DeleteLocalRef (jnew_year);
					}
				}
			}

			/// <summary>
			/// Cached ID of the no-argument Java constructor of Vehicle.
			/// </summary>
			static IntPtr id_ctor;

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.automatic.net']/class[@name='ResponsesPublic.Vehicle']/constructor[@name='ResponsesPublic.Vehicle' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public Vehicle () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				try {
					// A managed subclass creates its own registered Java type. Vehicle itself uses
					// id_ctor against class_ref.
					if (GetType () != typeof (Vehicle)) {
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
