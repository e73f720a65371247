/*
 * Lets managed code call a Java object that implements DriveStateListener, and routes Java calls
 * on a managed implementation back into its OnDriveStateChanged. The constructor checks the
 * handle's type and then keeps a global reference to the object's runtime class.
 * OnDriveStateChanged resolves the Java method on that class once and calls it through JNI. Going
 * the other way, the handler getter wraps the static n_ callback in a delegate, and that callback
 * maps raw handles back to managed objects. Dispose releases the class reference.
 */
using System;
using Android.Runtime;

namespace Com.Automatic.Android.Sdk.Events
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.automatic.android.sdk.events']/interface[@name='DriveStateListener']"
	[global::Android.Runtime.RegisterAttribute ("com/automatic/android/sdk/events/DriveStateListener", DoNotGenerateAcw=true)]
	internal class IDriveStateListenerInvoker : global::Java.Lang.Object, IDriveStateListener
	{

		/// <summary>
		/// Resolved once per process; Validate uses it to reject handles whose object does not
		/// implement the Java interface.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/automatic/android/sdk/events/DriveStateListener");
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (IDriveStateListenerInvoker); }
		}

		public static IDriveStateListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IDriveStateListener> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor stores the handle, so an object of the wrong type fails
		/// with InvalidCastException and no wrapper is built.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.automatic.android.sdk.events.DriveStateListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after the delete makes a second Dispose skip it instead of freeing the same
			// global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IDriveStateListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference lasts only for the current JNI frame, so a global copy is
			// kept for later method lookups and the local one is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onDriveStateChanged_Lcom_automatic_net_servicebinding_DriveState_;
		#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate on first request and caches it, so later requests return the same
		/// instance.
		/// </summary>
		static Delegate GetOnDriveStateChanged_Lcom_automatic_net_servicebinding_DriveState_Handler ()
		{
			if (cb_onDriveStateChanged_Lcom_automatic_net_servicebinding_DriveState_ == null)
				cb_onDriveStateChanged_Lcom_automatic_net_servicebinding_DriveState_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnDriveStateChanged_Lcom_automatic_net_servicebinding_DriveState_);
			return cb_onDriveStateChanged_Lcom_automatic_net_servicebinding_DriveState_;
		}

		static void n_OnDriveStateChanged_Lcom_automatic_net_servicebinding_DriveState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Automatic.Android.Sdk.Events.IDriveStateListener __this = global::Java.Lang.Object.GetObject<global::Com.Automatic.Android.Sdk.Events.IDriveStateListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Automatic.Net.Servicebinding.DriveState p0 = global::Java.Lang.Object.GetObject<global::Com.Automatic.Net.Servicebinding.DriveState> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnDriveStateChanged (p0);
		}
		#pragma warning restore 0169

		IntPtr id_onDriveStateChanged_Lcom_automatic_net_servicebinding_DriveState_;
		public unsafe void OnDriveStateChanged (global::Com.Automatic.Net.Servicebinding.DriveState p0)
		{
			// Looked up on the first call and cached per instance; the signature means one
			// DriveState argument and a void result.
			if (id_onDriveStateChanged_Lcom_automatic_net_servicebinding_DriveState_ == IntPtr.Zero)
				id_onDriveStateChanged_Lcom_automatic_net_servicebinding_DriveState_ = JNIEnv.GetMethodID (class_ref, "onDriveStateChanged", "(Lcom/automatic/net/servicebinding/DriveState;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_onDriveStateChanged_Lcom_automatic_net_servicebinding_DriveState_, __args);
		}
	}
}
