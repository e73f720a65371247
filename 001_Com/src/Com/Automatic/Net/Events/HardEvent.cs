/*
 * Managed peer for a Java subclass of BaseEvent. Its static fields are declared new, hiding
 * BaseEvent's, so class_ref caches this Java class in its own slot, and the protected constructor
 * only adopts Java references passed in.
 */
using System;
using Android.Runtime;

namespace Com.Automatic.Net.Events {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.automatic.net.events']/class[@name='HardEvent']"
	[global::Android.Runtime.Register ("com/automatic/net/events/HardEvent", DoNotGenerateAcw=true)]
	public class HardEvent : global::Com.Automatic.Net.Events.BaseEvent {
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/automatic/net/events/HardEvent", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (HardEvent); }
		}

		protected HardEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
