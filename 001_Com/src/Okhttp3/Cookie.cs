/*
 * Wraps an OkHttp cookie object as a managed peer with no members of its own. The runtime builds
 * it from an existing Java reference through the protected constructor; class_ref finds the Java
 * class on first use and reuses it.
 */
using System;
using Android.Runtime;

namespace Okhttp3 {

	// Metadata.xml XPath class reference: path="/api/package[@name='okhttp3']/class[@name='Cookie']"
	[global::Android.Runtime.Register ("okhttp3/Cookie", DoNotGenerateAcw=true)]
	public class Cookie : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("okhttp3/Cookie", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Cookie); }
		}

		protected Cookie (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
