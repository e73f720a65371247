/*
 * Wraps an existing Java class as a managed peer: class_ref resolves it by name once and caches it
 * in java_class_handle, and the only constructor is protected and adopts a Java reference, so
 * instances arrive from Java rather than being built here.
 */
using System;
using Android.Runtime;

namespace Com.Automatic.Net.Events {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.automatic.net.events']/class[@name='BaseEvent']"
	[global::Android.Runtime.Register ("com/automatic/net/events/BaseEvent", DoNotGenerateAcw=true)]
	public class BaseEvent : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/automatic/net/events/BaseEvent", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (BaseEvent); }
		}

		protected BaseEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
