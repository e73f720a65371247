/*
 * Wraps a Java object implementing IgnitionEventListener so managed code can invoke
 * onIgnitionEvent on it, and routes Java calls on a managed implementation back to its
 * OnIgnitionEvent. The constructor rejects handles of the wrong type, then holds a global
 * reference to the object's runtime class for method lookups. OnIgnitionEvent resolves the Java
 * method on that class the first time and calls it with one argument. The static callback, reached
 * through the cached delegate from the handler getter, turns raw handles into managed objects
 * before dispatching.
 */
using System;
using Android.Runtime;

namespace Com.Automatic.Android.Sdk.Events
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.automatic.android.sdk.events']/interface[@name='IgnitionEventListener']"
	[global::Android.Runtime.RegisterAttribute ("com/automatic/android/sdk/events/IgnitionEventListener", DoNotGenerateAcw=true)]
	internal class IIgnitionEventListenerInvoker : global::Java.Lang.Object, IIgnitionEventListener
	{

		/// <summary>
		/// Resolved a single time per process; Validate checks each incoming handle against it.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/automatic/android/sdk/events/IgnitionEventListener");
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (IIgnitionEventListenerInvoker); }
		}

		public static IIgnitionEventListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IIgnitionEventListener> (handle, transfer);
		}

		/// <summary>
		/// Evaluated as the base-constructor argument, so a non-matching object raises
		/// InvalidCastException before any wrapper state exists.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.automatic.android.sdk.events.IgnitionEventListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Setting the field to zero after the delete means a repeated Dispose will not free
			// the same global reference again.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IIgnitionEventListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference dies with the current JNI frame, so a global copy is
			// stored for later use and the local one is released straight away.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onIgnitionEvent_Lcom_automatic_net_events_IgnitionEvent_;
		#pragma warning disable 0169
		/// <summary>
		/// The delegate is made on the first request and the cached instance is returned from then
		/// on.
		/// </summary>
		static Delegate GetOnIgnitionEvent_Lcom_automatic_net_events_IgnitionEvent_Handler ()
		{
			if (cb_onIgnitionEvent_Lcom_automatic_net_events_IgnitionEvent_ == null)
				cb_onIgnitionEvent_Lcom_automatic_net_events_IgnitionEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnIgnitionEvent_Lcom_automatic_net_events_IgnitionEvent_);
			return cb_onIgnitionEvent_Lcom_automatic_net_events_IgnitionEvent_;
		}

		static void n_OnIgnitionEvent_Lcom_automatic_net_events_IgnitionEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Automatic.Android.Sdk.Events.IIgnitionEventListener __this = global::Java.Lang.Object.GetObject<global::Com.Automatic.Android.Sdk.Events.IIgnitionEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Automatic.Net.Events.IgnitionEvent p0 = global::Java.Lang.Object.GetObject<global::Com.Automatic.Net.Events.IgnitionEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnIgnitionEvent (p0);
		}
		#pragma warning restore 0169

		IntPtr id_onIgnitionEvent_Lcom_automatic_net_events_IgnitionEvent_;
		public unsafe void OnIgnitionEvent (global::Com.Automatic.Net.Events.IgnitionEvent p0)
		{
			// Looked up on first use from the object's class and cached per instance; the
			// signature is one IgnitionEvent argument with a void result.
			if (id_onIgnitionEvent_Lcom_automatic_net_events_IgnitionEvent_ == IntPtr.Zero)
				id_onIgnitionEvent_Lcom_automatic_net_events_IgnitionEvent_ = JNIEnv.GetMethodID (class_ref, "onIgnitionEvent", "(Lcom/automatic/net/events/IgnitionEvent;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_onIgnitionEvent_Lcom_automatic_net_events_IgnitionEvent_, __args);
		}

	}
}
