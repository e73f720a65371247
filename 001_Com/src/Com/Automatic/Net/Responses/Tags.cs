using System;
using Android.Runtime;

namespace Com.Automatic.Net.Responses {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.automatic.net.responses']/class[@name='Tags']"
	[global::Android.Runtime.Register ("com/automatic/net/responses/Tags", DoNotGenerateAcw=true)]
	public partial class Tags : global::Java.Lang.Object {

		/// <summary>
		/// Binds the Java class Tags$Tag; the managed name is TagImpl because the Java class has a
		/// field named tag, which would bind as a member named like the class.
		/// </summary>
		// Metadata.xml XPath class reference: path="/api/package[@name='com.automatic.net.responses']/class[@name='Tags.Tag']"
		[global::Android.Runtime.Register ("com/automatic/net/responses/Tags$Tag", DoNotGenerateAcw=true)]
		public partial class TagImpl : global::Java.Lang.Object {
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/automatic/net/responses/Tags$Tag", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Tags.TagImpl); }
			}

			protected TagImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_ctor_Ljava_lang_String_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.automatic.net.responses']/class[@name='Tags.Tag']/constructor[@name='Tags.Tag' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register (".ctor", "(Ljava/lang/String;)V", "")]
			public unsafe TagImpl (string p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// p0 is the tag's name, as IAutomaticRestApi.GetTrips filters by it; ToString ()
				// gives it back.
				if (Handle != IntPtr.Zero)
					return;
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					if (GetType () != typeof (TagImpl)) {
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;)V", __args),
								JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;)V", __args);
						return;
					}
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
				return JNIEnv.FindClass ("com/automatic/net/responses/Tags", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Tags); }
		}

		protected Tags (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
