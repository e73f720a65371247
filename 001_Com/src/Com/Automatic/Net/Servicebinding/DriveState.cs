/*
 * Managed peer for a Java DriveState class, derived directly from Java.Lang.Object rather than
 * BaseEvent. It caches the Java class reference on first access through class_ref and can only be
 * created by wrapping an existing Java reference.
 */
using System;
using Android.Runtime;

namespace Com.Automatic.Net.Servicebinding {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.automatic.net.servicebinding']/class[@name='DriveState']"
	[global::Android.Runtime.Register ("com/automatic/net/servicebinding/DriveState", DoNotGenerateAcw=true)]
	public class DriveState : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/automatic/net/servicebinding/DriveState", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DriveState); }
		}

		protected DriveState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
