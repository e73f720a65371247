/*
 * Wraps a Java object implementing HardEventListener so managed code can call onHardEvent on it,
 * and carries Java calls on a managed implementation back to its OnHardEvent. Construction
 * validates the handle and pins a global reference to the object's actual class. Each OnHardEvent
 * call uses a method ID fetched from that class on first use and passes the event through a
 * one-slot argument array. The static callback and its delegate getter serve the Java-to-managed
 * direction.
 */
using System;
using Android.Runtime;

namespace Com.Automatic.Android.Sdk.Events
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.automatic.android.sdk.events']/interface[@name='HardEventListener']"
	[global::Android.Runtime.RegisterAttribute ("com/automatic/android/sdk/events/HardEventListener", DoNotGenerateAcw=true)]
	internal class IHardEventListenerInvoker : global::Java.Lang.Object, IHardEventListener
	{

		/// <summary>
		/// Looked up once per process and used only by Validate to test that a handle's object
		/// implements the Java interface.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/automatic/android/sdk/events/HardEventListener");
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (IHardEventListenerInvoker); }
		}

		public static IHardEventListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IHardEventListener> (handle, transfer);
		}

		/// <summary>
		/// Called inside the base-constructor argument, so a mismatched object throws
		/// InvalidCastException before the wrapper takes the handle.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.automatic.android.sdk.events.HardEventListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Clearing the field after deletion keeps repeated Dispose calls from deleting the
			// global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IHardEventListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local reference would be invalid after this JNI frame ends, so a global one is
			// kept and the local one freed immediately.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onHardEvent_Lcom_automatic_net_events_HardEvent_;
		#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate around the static callback only once and returns the cached one
		/// afterwards.
		/// </summary>
		static Delegate GetOnHardEvent_Lcom_automatic_net_events_HardEvent_Handler ()
		{
			if (cb_onHardEvent_Lcom_automatic_net_events_HardEvent_ == null)
				cb_onHardEvent_Lcom_automatic_net_events_HardEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnHardEvent_Lcom_automatic_net_events_HardEvent_);
			return cb_onHardEvent_Lcom_automatic_net_events_HardEvent_;
		}

		static void n_OnHardEvent_Lcom_automatic_net_events_HardEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Automatic.Android.Sdk.Events.IHardEventListener __this = global::Java.Lang.Object.GetObject<global::Com.Automatic.Android.Sdk.Events.IHardEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Automatic.Net.Events.HardEvent p0 = global::Java.Lang.Object.GetObject<global::Com.Automatic.Net.Events.HardEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnHardEvent (p0);
		}
		#pragma warning restore 0169

		IntPtr id_onHardEvent_Lcom_automatic_net_events_HardEvent_;
		public unsafe void OnHardEvent (global::Com.Automatic.Net.Events.HardEvent p0)
		{
			// The ID is fetched lazily from the object's own class and then reused; the signature
			// takes one HardEvent and returns void.
			if (id_onHardEvent_Lcom_automatic_net_events_HardEvent_ == IntPtr.Zero)
				id_onHardEvent_Lcom_automatic_net_events_HardEvent_ = JNIEnv.GetMethodID (class_ref, "onHardEvent", "(Lcom/automatic/net/events/HardEvent;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_onHardEvent_Lcom_automatic_net_events_HardEvent_, __args);
		}

	}
}
