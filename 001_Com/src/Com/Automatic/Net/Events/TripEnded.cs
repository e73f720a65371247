/*
 * TripEnded peer, derived from BaseEvent with the same pattern as its siblings: a per-class cached
 * Java class reference, threshold overrides that point at that class and type, and a protected
 * constructor for wrapping references received from Java.
 */
using System;
using Android.Runtime;

namespace Com.Automatic.Net.Events {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.automatic.net.events']/class[@name='TripEnded']"
	[global::Android.Runtime.Register ("com/automatic/net/events/TripEnded", DoNotGenerateAcw=true)]
	public class TripEnded : global::Com.Automatic.Net.Events.BaseEvent {
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/automatic/net/events/TripEnded", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (TripEnded); }
		}

		protected TripEnded (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
