/*
 * Wraps two Java SDK classes, an outer request holder and its nested trip tag, as managed peers.
 * Both look up their Java class lazily through class_ref and report it through ThresholdClass and
 * ThresholdType, which the binding runtime uses to tell the exact bound type from a managed
 * subclass. Only the tag can be created from C#: its string constructor builds a new Java object,
 * while the protected constructors only wrap references that already exist.
 */
using System;
using Android.Runtime;

namespace GarleLor.Net {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.automatic.net']/class[@name='Requests']"
	[global::Android.Runtime.Register ("com/automatic/net/Requests", DoNotGenerateAcw=true)]
	public partial class Requests : global::Java.Lang.Object {

		// Metadata.xml XPath class reference: path="/api/package[@name='com.automatic.net']/class[@name='Requests.TripTag']"
		[global::Android.Runtime.Register ("com/automatic/net/Requests$TripTag", DoNotGenerateAcw=true)]
		public partial class TripTag : global::Java.Lang.Object {
			/// <summary>
			/// Filled by the first class_ref read and reused afterward, so the Java class is looked
			/// up once.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/automatic/net/Requests$TripTag", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Requests.TripTag); }
			}

			/// <summary>
			/// Used by the runtime to wrap an existing Java tag; transfer says whether this wrapper
			/// takes over the reference.
			/// </summary>
			protected TripTag (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_ctor_Ljava_lang_String_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.automatic.net']/class[@name='Requests.TripTag']/constructor[@name='Requests.TripTag' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register (".ctor", "(Ljava/lang/String;)V", "")]
			public unsafe TripTag (string p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// p0 is the name of the tag that IAutomaticRestApi.TagTrip puts on a trip.
				if (Handle != IntPtr.Zero)
					return;
				// The Java string is a local reference until the finally block deletes it, on the
				// return paths and when a JNI call throws.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					// A managed subclass of TripTag is created through its own Java peer class,
					// found from GetType (), so Java calls on the object can reach the subclass.
					if (GetType () != typeof (TripTag)) {
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;)V", __args),
								JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;)V", __args);
						return;
					}
					// For TripTag itself the constructor ID is looked up on first use and cached;
					// for example new TripTag ("work") resolves <init>(String) once, allocates the
					// object, then runs the constructor with the one string argument.
					if (id_ctor_Ljava_lang_String_ == IntPtr.Zero)
						id_ctor_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;)V");
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_, __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/automatic/net/Requests", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Requests); }
		}

		protected Requests (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
