/*
 * Xamarin.Android binding glue for two Java listener interfaces, MILEventListener and
 * TripEndedListener. For each one, an Invoker wraps a Java object that implements the interface so
 * .NET code can call its method through JNI. An Implementor is a Java-side peer that turns Java
 * calls of that method into a .NET EventHandler call, passing an EventArgs that carries the event
 * object. Each Invoker holds a global reference to its object's class and looks up the method ID
 * on first use. The native callback delegate is built once per type and kept in a static field.
 */
using System;
using Android.Runtime;

namespace Com.Automatic.Android.Sdk.Events {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.automatic.android.sdk.events']/interface[@name='MILEventListener']"
	[global::Android.Runtime.Register ("com/automatic/android/sdk/events/MILEventListener", DoNotGenerateAcw=true)]
	internal class IMILEventListenerInvoker : global::Java.Lang.Object, IMILEventListener {

		/// <summary>
		/// Resolved once, when the type initializes, and used only by Validate to check incoming
		/// handles.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/automatic/android/sdk/events/MILEventListener");

		/// <summary>
		/// Returns the instance's runtime class (class_ref) rather than the interface, so method
		/// lookups run against the concrete Java class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IMILEventListenerInvoker); }
		}

		IntPtr class_ref;

		public static IMILEventListener? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IMILEventListener> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor takes the handle. If the object does not implement
		/// MILEventListener, it throws InvalidCastException naming both classes, and no wrapper is
		/// created.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.automatic.android.sdk.events.MILEventListener"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class ref before base disposal. Zeroing the field makes a second
		/// Dispose skip the delete.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Gets a local class ref from GetObjectClass and promotes it to a global ref that lives
		/// until Dispose. It then frees the local ref so it does not stay in the local reference
		/// table.
		/// </summary>
		public IMILEventListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_onMILEvent_Lcom_automatic_net_events_MILEvent_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the JNI-callable delegate on the first request and caches it in the static field,
		/// so later calls return the same delegate.
		/// </summary>
		static Delegate GetOnMILEvent_Lcom_automatic_net_events_MILEvent_Handler ()
		{
			if (cb_onMILEvent_Lcom_automatic_net_events_MILEvent_ == null)
				cb_onMILEvent_Lcom_automatic_net_events_MILEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnMILEvent_Lcom_automatic_net_events_MILEvent_);
			return cb_onMILEvent_Lcom_automatic_net_events_MILEvent_;
		}

		/// <summary>
		/// Native entry point: it resolves the managed peer of the Java receiver and the MILEvent
		/// argument without taking ownership of either handle, then dispatches to OnMILEvent. A
		/// null Java argument gives a null p0, which the ! operator does not check.
		/// </summary>
		static void n_OnMILEvent_Lcom_automatic_net_events_MILEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Automatic.Android.Sdk.Events.IMILEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<Com.Automatic.Net.Events.MILEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnMILEvent (p0!);
		}
#pragma warning restore 0169

		IntPtr id_onMILEvent_Lcom_automatic_net_events_MILEvent_;
		public unsafe void OnMILEvent (global::Com.Automatic.Net.Events.MILEvent p0)
		{
			// The method ID for the signature that takes a MILEvent and returns void is looked up
			// on the first call and stored per instance, because class_ref belongs to each
			// instance.
			if (id_onMILEvent_Lcom_automatic_net_events_MILEvent_ == IntPtr.Zero)
				id_onMILEvent_Lcom_automatic_net_events_MILEvent_ = JNIEnv.GetMethodID (class_ref, "onMILEvent", "(Lcom/automatic/net/events/MILEvent;)V");
			// One-slot argument array on the stack; the JValue carries p0's handle.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_onMILEvent_Lcom_automatic_net_events_MILEvent_, __args);
		}

	}

	/// <summary>
	/// Carries the Java event object to .NET handlers; P0 returns it as given.
	/// </summary>
	public class MILEventEventArgs : global::System.EventArgs {

		global::Com.Automatic.Net.Events.MILEvent p0;

		public MILEventEventArgs (global::Com.Automatic.Net.Events.MILEvent p0)
		{
			this.p0 = p0;
		}

		public global::Com.Automatic.Net.Events.MILEvent P0 {
			get { return p0; }
		}
	}

	[global::Android.Runtime.Register ("mono/com/automatic/android/sdk/events/MILEventListenerImplementor")]
	internal sealed class IMILEventListenerImplementor : global::Java.Lang.Object, IMILEventListener {

		/// <summary>
		/// Passed as the sender argument of every Handler call and not otherwise used.
		/// </summary>
		object sender;

		public EventHandler<MILEventEventArgs> Handler;

		/// <summary>
		/// Construction has two phases. StartCreateInstance allocates the Java object for the
		/// no-argument constructor and the base takes over its local ref. FinishCreateInstance then
		/// runs that constructor on the handle.
		/// </summary>
		public IMILEventListenerImplementor (object sender) : base (
			global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/automatic/android/sdk/events/MILEventListenerImplementor", "()V"),
			JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
			this.sender = sender;
		}

		public void OnMILEvent (global::Com.Automatic.Net.Events.MILEvent p0)
		{
			// Copying Handler to a local first means that if the handler is removed between the
			// check and the call, the call still goes to a non-null delegate.
			var __h = Handler;
			if (__h != null)
				__h (sender, new MILEventEventArgs  (p0));
		}

		/// <summary>
		/// True once no handler is attached.
		/// </summary>
		internal static bool __IsEmpty (IMILEventListenerImplementor value)
		{
			return value.Handler == null;
		}
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.automatic.android.sdk.events']/interface[@name='TripEndedListener']"
	[global::Android.Runtime.Register ("com/automatic/android/sdk/events/TripEndedListener", DoNotGenerateAcw=true)]
	internal class ITripEndedListenerInvoker : global::Java.Lang.Object, ITripEndedListener {

		/// <summary>
		/// Like the MILEventListener invoker, this checks handles and caches the class and method
		/// ID, but for TripEndedListener.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/automatic/android/sdk/events/TripEndedListener");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ITripEndedListenerInvoker); }
		}

		IntPtr class_ref;

		public static ITripEndedListener? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ITripEndedListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Rejects handles whose object does not implement TripEndedListener, before any
			// wrapper state is set up.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.automatic.android.sdk.events.TripEndedListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The global class ref taken here is released in Dispose above, and OnTripEnded uses it
		/// for its method lookup.
		/// </summary>
		public ITripEndedListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_onTripEnded_Lcom_automatic_net_events_TripEnded_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates and caches the delegate wrapping n_OnTripEnded, so later requests reuse
		/// it.
		/// </summary>
		static Delegate GetOnTripEnded_Lcom_automatic_net_events_TripEnded_Handler ()
		{
			if (cb_onTripEnded_Lcom_automatic_net_events_TripEnded_ == null)
				cb_onTripEnded_Lcom_automatic_net_events_TripEnded_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnTripEnded_Lcom_automatic_net_events_TripEnded_);
			return cb_onTripEnded_Lcom_automatic_net_events_TripEnded_;
		}

		/// <summary>
		/// Resolves the receiver's managed peer and the TripEnded argument without taking handle
		/// ownership, then calls the managed OnTripEnded.
		/// </summary>
		static void n_OnTripEnded_Lcom_automatic_net_events_TripEnded_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Automatic.Android.Sdk.Events.ITripEndedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<Com.Automatic.Net.Events.TripEnded> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnTripEnded (p0!);
		}
#pragma warning restore 0169

		IntPtr id_onTripEnded_Lcom_automatic_net_events_TripEnded_;
		public unsafe void OnTripEnded (global::Com.Automatic.Net.Events.TripEnded p0)
		{
			// The method ID for the signature that takes a TripEnded and returns void is fetched
			// once per instance and then reused.
			if (id_onTripEnded_Lcom_automatic_net_events_TripEnded_ == IntPtr.Zero)
				id_onTripEnded_Lcom_automatic_net_events_TripEnded_ = JNIEnv.GetMethodID (class_ref, "onTripEnded", "(Lcom/automatic/net/events/TripEnded;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_onTripEnded_Lcom_automatic_net_events_TripEnded_, __args);
		}

	}

	/// <summary>
	/// Wraps the TripEnded object for .NET handlers; P0 returns it unchanged.
	/// </summary>
	public class TripEndedEventArgs : global::System.EventArgs {

		global::Com.Automatic.Net.Events.TripEnded p0;

		public TripEndedEventArgs (global::Com.Automatic.Net.Events.TripEnded p0)
		{
			this.p0 = p0;
		}

		public global::Com.Automatic.Net.Events.TripEnded P0 {
			get { return p0; }
		}
	}

	[global::Android.Runtime.Register ("mono/com/automatic/android/sdk/events/TripEndedListenerImplementor")]
	internal sealed class ITripEndedListenerImplementor : global::Java.Lang.Object, ITripEndedListener {

		object sender;

		/// <summary>
		/// Handlers attached here receive each TripEnded forwarded from Java, with the sender given
		/// to the constructor.
		/// </summary>
		public EventHandler<TripEndedEventArgs> Handler;

		public ITripEndedListenerImplementor (object sender) : base (
			global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/automatic/android/sdk/events/TripEndedListenerImplementor", "()V"),
			JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
			this.sender = sender;
		}

		public void OnTripEnded (global::Com.Automatic.Net.Events.TripEnded p0)
		{
			// A local copy of Handler guards against it becoming null between the check and the
			// call.
			var __h = Handler;
			if (__h != null)
				__h (sender, new TripEndedEventArgs  (p0));
		}

		/// <summary>
		/// Reports whether any handler is still attached.
		/// </summary>
		internal static bool __IsEmpty (ITripEndedListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}
