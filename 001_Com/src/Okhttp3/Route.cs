/*
 * Wraps an OkHttp route object as a managed peer with no members of its own. The runtime builds it
 * from an existing Java reference through the protected constructor; class_ref finds the Java
 * class on first use and reuses it.
 */
using System;
using Android.Runtime;

namespace Okhttp3 {

	// Metadata.xml XPath class reference: path="/api/package[@name='okhttp3']/class[@name='Route']"
	[global::Android.Runtime.Register ("okhttp3/Route", DoNotGenerateAcw=true)]
	public class Route : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("okhttp3/Route", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Route); }
		}

		protected Route (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
