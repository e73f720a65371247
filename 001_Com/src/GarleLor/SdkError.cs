/*
 * Wraps the Java SDK's error object that the login and service-binding callbacks pass back. It has
 * no members of its own; the runtime builds it from an existing Java reference through the
 * protected constructor, and class_ref finds the Java class on first use.
 */
using System;
using Android.Runtime;

namespace GarleLor {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.automatic.android.sdk']/class[@name='SdkError']"
	[global::Android.Runtime.Register ("com/automatic/android/sdk/SdkError", DoNotGenerateAcw=true)]
	public class SdkError : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/automatic/android/sdk/SdkError", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SdkError); }
		}

		protected SdkError (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
