/*
 * Wraps a Java object implementing LocationEventListener so managed code can call onLocationEvent
 * on it, and routes Java calls on a managed implementation back to its OnLocationEvent.
 * Construction checks the handle's type and keeps a global reference to the object's runtime
 * class. OnLocationEvent gets the method ID from that class once and passes the Location through a
 * one-slot JNI argument array. The static callback and its cached delegate handle the
 * Java-to-managed direction.
 */
using System;
using Android.Runtime;

namespace Com.Automatic.Android.Sdk.Events
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.automatic.android.sdk.events']/interface[@name='LocationEventListener']"
	[global::Android.Runtime.RegisterAttribute ("com/automatic/android/sdk/events/LocationEventListener", DoNotGenerateAcw=true)]
	internal class ILocationEventListenerInvoker : global::Java.Lang.Object, ILocationEventListener
	{

		/// <summary>
		/// Found once per process and used only by Validate to confirm a handle's object implements
		/// the Java interface.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/automatic/android/sdk/events/LocationEventListener");
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (ILocationEventListenerInvoker); }
		}

		public static ILocationEventListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ILocationEventListener> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor takes the handle, so a wrong-type object throws
		/// InvalidCastException instead of yielding a wrapper.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.automatic.android.sdk.events.LocationEventListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after deletion prevents a second Dispose from deleting the same global
			// reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ILocationEventListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Since the local reference only lives for this JNI frame, a global one is kept for
			// method lookups and the local one is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onLocationEvent_Lcom_automatic_net_events_Location_;
		#pragma warning disable 0169
		/// <summary>
		/// Wraps the static callback in a delegate on first request and returns that cached
		/// delegate afterwards.
		/// </summary>
		static Delegate GetOnLocationEvent_Lcom_automatic_net_events_Location_Handler ()
		{
			if (cb_onLocationEvent_Lcom_automatic_net_events_Location_ == null)
				cb_onLocationEvent_Lcom_automatic_net_events_Location_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnLocationEvent_Lcom_automatic_net_events_Location_);
			return cb_onLocationEvent_Lcom_automatic_net_events_Location_;
		}

		static void n_OnLocationEvent_Lcom_automatic_net_events_Location_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Automatic.Android.Sdk.Events.ILocationEventListener __this = global::Java.Lang.Object.GetObject<global::Com.Automatic.Android.Sdk.Events.ILocationEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Automatic.Net.Events.Location p0 = global::Java.Lang.Object.GetObject<global::Com.Automatic.Net.Events.Location> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnLocationEvent (p0);
		}
		#pragma warning restore 0169

		IntPtr id_onLocationEvent_Lcom_automatic_net_events_Location_;
		public unsafe void OnLocationEvent (global::Com.Automatic.Net.Events.Location p0)
		{
			// Fetched lazily from the object's own class and reused afterwards; the signature
			// means one Location argument and a void return.
			if (id_onLocationEvent_Lcom_automatic_net_events_Location_ == IntPtr.Zero)
				id_onLocationEvent_Lcom_automatic_net_events_Location_ = JNIEnv.GetMethodID (class_ref, "onLocationEvent", "(Lcom/automatic/net/events/Location;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_onLocationEvent_Lcom_automatic_net_events_Location_, __args);
		}
	}
}
