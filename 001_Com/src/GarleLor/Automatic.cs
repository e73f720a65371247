/*
 * Exposes a Java object to managed code and forwards calls to it through JNI. Each public method
 * resolves its Java method id on first use, keeps it in a static field and invokes it on Handle,
 * which one of the two constructors attaches. The methods form six add/remove pairs, one for each
 * kind of listener. Six C# events sit on top of them; each keeps one implementor, registers it
 * through the add method when the first handler arrives and unregisters it through the remove
 * method once it is empty. Every id lookup and the exact-type constructor path rely on class_ref,
 * which caches the Java class.
 */
using System;
using Android.Runtime;

#pragma warning disable 1591

namespace GarleLor
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.automatic.android.sdk']/class[@name='Automatic']"
	[global::Android.Runtime.Register ("com/automatic/android/sdk/Automatic", DoNotGenerateAcw=true)]
	public class Automatic : global::Java.Lang.Object {
		/// <summary>
		/// Static cache for the Java class reference. It stays zero until class_ref is first read,
		/// and after that it is shared by every instance and method of this type.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// JNIEnv.FindClass looks the class up by name only while java_class_handle is zero and
		/// stores the result there, so later reads return the cached reference; every method id
		/// lookup below goes through here.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/automatic/android/sdk/Automatic", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
		/// which managed type this binding represents, as distinct from the types of a managed
		/// subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Automatic); }
		}

		/// <summary>
		/// Adopts a Java object that already exists, for example one handed over from Java;
		/// transfer decides whether this peer takes ownership of javaReference or leaves it with
		/// the caller.
		/// </summary>
		protected Automatic (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Id of the Java no-argument constructor, resolved on the first plain construction and
		/// reused after that.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.automatic.android.sdk']/class[@name='Automatic']/constructor[@name='Automatic' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public Automatic () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A Handle that is already set means a Java object is bound to this peer, as when
			// construction began on the Java side; creating another one here would tie a second
			// Java object to the same managed instance.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass has its own Java type, so the object is created from GetType
				// () and the signature; using class_ref would produce an instance of the base Java
				// class instead.
				if (GetType () != typeof (Automatic)) {
					// Creation runs in two steps. StartCreateInstance allocates the Java object,
					// and SetHandle with TransferLocalRef turns the local reference into one this
					// peer owns. Only then does FinishCreateInstance run the Java constructor, so
					// the managed peer is already bound while that constructor runs.
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					// Leaving here stops the base-type path below from building a second object.
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// Same two-step creation for an exact Automatic, this time with the cached
				// constructor id against class_ref rather than a signature lookup on every
				// construction.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Method id cache for addDriveStateListener; each add and remove method has its own static
		/// field like this one, which stays zero until that method is first called.
		/// </summary>
		static IntPtr id_addDriveStateListener_Lcom_automatic_android_sdk_events_DriveStateListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.automatic.android.sdk']/class[@name='Automatic']/method[@name='addDriveStateListener' and count(parameter)=1 and parameter[1][@type='com.automatic.android.sdk.events.DriveStateListener']]"
		[Register ("addDriveStateListener", "(Lcom/automatic/android/sdk/events/DriveStateListener;)V", "")]
		public unsafe void AddDriveStateListener (global::Com.Automatic.Android.Sdk.Events.IDriveStateListener listener)
		{
			// Resolving the id reads class_ref, so the first call to any listener method also
			// resolves the Java class if nothing has done so before.
			if (id_addDriveStateListener_Lcom_automatic_android_sdk_events_DriveStateListener_ == IntPtr.Zero)
				id_addDriveStateListener_Lcom_automatic_android_sdk_events_DriveStateListener_ = JNIEnv.GetMethodID (class_ref, "addDriveStateListener", "(Lcom/automatic/android/sdk/events/DriveStateListener;)V");
			try {
				// One-slot argument array on the stack; it only needs to outlive CallVoidMethod,
				// which returns after the Java method has finished.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (listener);
				// Dispatches virtually on the Java object behind Handle, so if a Java subclass
				// overrides addDriveStateListener, that override is the one that runs.
				JNIEnv.CallVoidMethod (Handle, id_addDriveStateListener_Lcom_automatic_android_sdk_events_DriveStateListener_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Counterpart of the add method, with its own id cache; the DriveStateChanged remove
		/// accessor calls it once that event's last handler is removed.
		/// </summary>
		static IntPtr id_removeDriveStateListener_Lcom_automatic_android_sdk_events_DriveStateListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.automatic.android.sdk']/class[@name='Automatic']/method[@name='removeDriveStateListener' and count(parameter)=1 and parameter[1][@type='com.automatic.android.sdk.events.DriveStateListener']]"
		[Register ("removeDriveStateListener", "(Lcom/automatic/android/sdk/events/DriveStateListener;)V", "")]
		public unsafe void RemoveDriveStateListener (global::Com.Automatic.Android.Sdk.Events.IDriveStateListener listener)
		{
			if (id_removeDriveStateListener_Lcom_automatic_android_sdk_events_DriveStateListener_ == IntPtr.Zero)
				id_removeDriveStateListener_Lcom_automatic_android_sdk_events_DriveStateListener_ = JNIEnv.GetMethodID (class_ref, "removeDriveStateListener", "(Lcom/automatic/android/sdk/events/DriveStateListener;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (listener);
				// Same one-argument JNI call as the add method, made against the remove method id.
				JNIEnv.CallVoidMethod (Handle, id_removeDriveStateListener_Lcom_automatic_android_sdk_events_DriveStateListener_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Id cache for addHardEventListener; the HardEvent event's add accessor hands
		/// AddHardEventListener to EventHelper, so the first subscription to that event resolves
		/// this id.
		/// </summary>
		static IntPtr id_addHardEventListener_Lcom_automatic_android_sdk_events_HardEventListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.automatic.android.sdk']/class[@name='Automatic']/method[@name='addHardEventListener' and count(parameter)=1 and parameter[1][@type='com.automatic.android.sdk.events.HardEventListener']]"
		[Register ("addHardEventListener", "(Lcom/automatic/android/sdk/events/HardEventListener;)V", "")]
		public unsafe void AddHardEventListener (global::Com.Automatic.Android.Sdk.Events.IHardEventListener listener)
		{
			if (id_addHardEventListener_Lcom_automatic_android_sdk_events_HardEventListener_ == IntPtr.Zero)
				id_addHardEventListener_Lcom_automatic_android_sdk_events_HardEventListener_ = JNIEnv.GetMethodID (class_ref, "addHardEventListener", "(Lcom/automatic/android/sdk/events/HardEventListener;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (listener);
				JNIEnv.CallVoidMethod (Handle, id_addHardEventListener_Lcom_automatic_android_sdk_events_HardEventListener_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Id cache for removeHardEventListener. It is reached from the HardEvent remove accessor
		/// once that event's implementor is empty, or from direct calls for listeners added by
		/// hand.
		/// </summary>
		static IntPtr id_removeHardEventListener_Lcom_automatic_android_sdk_events_HardEventListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.automatic.android.sdk']/class[@name='Automatic']/method[@name='removeHardEventListener' and count(parameter)=1 and parameter[1][@type='com.automatic.android.sdk.events.HardEventListener']]"
		[Register ("removeHardEventListener", "(Lcom/automatic/android/sdk/events/HardEventListener;)V", "")]
		public unsafe void RemoveHardEventListener (global::Com.Automatic.Android.Sdk.Events.IHardEventListener listener)
		{
			if (id_removeHardEventListener_Lcom_automatic_android_sdk_events_HardEventListener_ == IntPtr.Zero)
				id_removeHardEventListener_Lcom_automatic_android_sdk_events_HardEventListener_ = JNIEnv.GetMethodID (class_ref, "removeHardEventListener", "(Lcom/automatic/android/sdk/events/HardEventListener;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (listener);
				JNIEnv.CallVoidMethod (Handle, id_removeHardEventListener_Lcom_automatic_android_sdk_events_HardEventListener_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Id cache for addIgnitionEventListener. Calling AddIgnitionEventListener directly
		/// registers a listener apart from the IgnitionEvent event, whose implementor is added only
		/// through EventHelper.
		/// </summary>
		static IntPtr id_addIgnitionEventListener_Lcom_automatic_android_sdk_events_IgnitionEventListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.automatic.android.sdk']/class[@name='Automatic']/method[@name='addIgnitionEventListener' and count(parameter)=1 and parameter[1][@type='com.automatic.android.sdk.events.IgnitionEventListener']]"
		[Register ("addIgnitionEventListener", "(Lcom/automatic/android/sdk/events/IgnitionEventListener;)V", "")]
		public unsafe void AddIgnitionEventListener (global::Com.Automatic.Android.Sdk.Events.IIgnitionEventListener listener)
		{
			if (id_addIgnitionEventListener_Lcom_automatic_android_sdk_events_IgnitionEventListener_ == IntPtr.Zero)
				id_addIgnitionEventListener_Lcom_automatic_android_sdk_events_IgnitionEventListener_ = JNIEnv.GetMethodID (class_ref, "addIgnitionEventListener", "(Lcom/automatic/android/sdk/events/IgnitionEventListener;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (listener);
				JNIEnv.CallVoidMethod (Handle, id_addIgnitionEventListener_Lcom_automatic_android_sdk_events_IgnitionEventListener_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Id cache for removeIgnitionEventListener; a listener added directly has to be removed
		/// here, because the IgnitionEvent remove accessor only ever removes its own implementor.
		/// </summary>
		static IntPtr id_removeIgnitionEventListener_Lcom_automatic_android_sdk_events_IgnitionEventListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.automatic.android.sdk']/class[@name='Automatic']/method[@name='removeIgnitionEventListener' and count(parameter)=1 and parameter[1][@type='com.automatic.android.sdk.events.IgnitionEventListener']]"
		[Register ("removeIgnitionEventListener", "(Lcom/automatic/android/sdk/events/IgnitionEventListener;)V", "")]
		public unsafe void RemoveIgnitionEventListener (global::Com.Automatic.Android.Sdk.Events.IIgnitionEventListener listener)
		{
			if (id_removeIgnitionEventListener_Lcom_automatic_android_sdk_events_IgnitionEventListener_ == IntPtr.Zero)
				id_removeIgnitionEventListener_Lcom_automatic_android_sdk_events_IgnitionEventListener_ = JNIEnv.GetMethodID (class_ref, "removeIgnitionEventListener", "(Lcom/automatic/android/sdk/events/IgnitionEventListener;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (listener);
				JNIEnv.CallVoidMethod (Handle, id_removeIgnitionEventListener_Lcom_automatic_android_sdk_events_IgnitionEventListener_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Id cache for addLocationEventListener, resolved against class_ref on the first call and
		/// kept after that.
		/// </summary>
		static IntPtr id_addLocationEventListener_Lcom_automatic_android_sdk_events_LocationEventListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.automatic.android.sdk']/class[@name='Automatic']/method[@name='addLocationEventListener' and count(parameter)=1 and parameter[1][@type='com.automatic.android.sdk.events.LocationEventListener']]"
		[Register ("addLocationEventListener", "(Lcom/automatic/android/sdk/events/LocationEventListener;)V", "")]
		public unsafe void AddLocationEventListener (global::Com.Automatic.Android.Sdk.Events.ILocationEventListener listener)
		{
			if (id_addLocationEventListener_Lcom_automatic_android_sdk_events_LocationEventListener_ == IntPtr.Zero)
				id_addLocationEventListener_Lcom_automatic_android_sdk_events_LocationEventListener_ = JNIEnv.GetMethodID (class_ref, "addLocationEventListener", "(Lcom/automatic/android/sdk/events/LocationEventListener;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (listener);
				JNIEnv.CallVoidMethod (Handle, id_addLocationEventListener_Lcom_automatic_android_sdk_events_LocationEventListener_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Id cache for removeLocationEventListener; like the other pairs, it follows the
		/// resolve-once, call-virtually pattern of the drive state methods.
		/// </summary>
		static IntPtr id_removeLocationEventListener_Lcom_automatic_android_sdk_events_LocationEventListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.automatic.android.sdk']/class[@name='Automatic']/method[@name='removeLocationEventListener' and count(parameter)=1 and parameter[1][@type='com.automatic.android.sdk.events.LocationEventListener']]"
		[Register ("removeLocationEventListener", "(Lcom/automatic/android/sdk/events/LocationEventListener;)V", "")]
		public unsafe void RemoveLocationEventListener (global::Com.Automatic.Android.Sdk.Events.ILocationEventListener listener)
		{
			if (id_removeLocationEventListener_Lcom_automatic_android_sdk_events_LocationEventListener_ == IntPtr.Zero)
				id_removeLocationEventListener_Lcom_automatic_android_sdk_events_LocationEventListener_ = JNIEnv.GetMethodID (class_ref, "removeLocationEventListener", "(Lcom/automatic/android/sdk/events/LocationEventListener;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (listener);
				JNIEnv.CallVoidMethod (Handle, id_removeLocationEventListener_Lcom_automatic_android_sdk_events_LocationEventListener_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Id cache for addMILEventListener, used both by direct calls and by the MILEvent add
		/// accessor.
		/// </summary>
		static IntPtr id_addMILEventListener_Lcom_automatic_android_sdk_events_MILEventListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.automatic.android.sdk']/class[@name='Automatic']/method[@name='addMILEventListener' and count(parameter)=1 and parameter[1][@type='com.automatic.android.sdk.events.MILEventListener']]"
		[Register ("addMILEventListener", "(Lcom/automatic/android/sdk/events/MILEventListener;)V", "")]
		public unsafe void AddMILEventListener (global::Com.Automatic.Android.Sdk.Events.IMILEventListener listener)
		{
			if (id_addMILEventListener_Lcom_automatic_android_sdk_events_MILEventListener_ == IntPtr.Zero)
				id_addMILEventListener_Lcom_automatic_android_sdk_events_MILEventListener_ = JNIEnv.GetMethodID (class_ref, "addMILEventListener", "(Lcom/automatic/android/sdk/events/MILEventListener;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (listener);
				JNIEnv.CallVoidMethod (Handle, id_addMILEventListener_Lcom_automatic_android_sdk_events_MILEventListener_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Id cache for removeMILEventListener, reached from the MILEvent remove accessor once
		/// __IsEmpty reports that no handlers are left.
		/// </summary>
		static IntPtr id_removeMILEventListener_Lcom_automatic_android_sdk_events_MILEventListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.automatic.android.sdk']/class[@name='Automatic']/method[@name='removeMILEventListener' and count(parameter)=1 and parameter[1][@type='com.automatic.android.sdk.events.MILEventListener']]"
		[Register ("removeMILEventListener", "(Lcom/automatic/android/sdk/events/MILEventListener;)V", "")]
		public unsafe void RemoveMILEventListener (global::Com.Automatic.Android.Sdk.Events.IMILEventListener listener)
		{
			if (id_removeMILEventListener_Lcom_automatic_android_sdk_events_MILEventListener_ == IntPtr.Zero)
				id_removeMILEventListener_Lcom_automatic_android_sdk_events_MILEventListener_ = JNIEnv.GetMethodID (class_ref, "removeMILEventListener", "(Lcom/automatic/android/sdk/events/MILEventListener;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (listener);
				JNIEnv.CallVoidMethod (Handle, id_removeMILEventListener_Lcom_automatic_android_sdk_events_MILEventListener_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Id cache for addTripEndedListener; the first subscription to the TripEnded event passes
		/// its new implementor through here.
		/// </summary>
		static IntPtr id_addTripEndedListener_Lcom_automatic_android_sdk_events_TripEndedListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.automatic.android.sdk']/class[@name='Automatic']/method[@name='addTripEndedListener' and count(parameter)=1 and parameter[1][@type='com.automatic.android.sdk.events.TripEndedListener']]"
		[Register ("addTripEndedListener", "(Lcom/automatic/android/sdk/events/TripEndedListener;)V", "")]
		public unsafe void AddTripEndedListener (global::Com.Automatic.Android.Sdk.Events.ITripEndedListener listener)
		{
			if (id_addTripEndedListener_Lcom_automatic_android_sdk_events_TripEndedListener_ == IntPtr.Zero)
				id_addTripEndedListener_Lcom_automatic_android_sdk_events_TripEndedListener_ = JNIEnv.GetMethodID (class_ref, "addTripEndedListener", "(Lcom/automatic/android/sdk/events/TripEndedListener;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (listener);
				JNIEnv.CallVoidMethod (Handle, id_addTripEndedListener_Lcom_automatic_android_sdk_events_TripEndedListener_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Id cache for removeTripEndedListener, the last of the six add/remove pairs, all of which
		/// are built the same way.
		/// </summary>
		static IntPtr id_removeTripEndedListener_Lcom_automatic_android_sdk_events_TripEndedListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.automatic.android.sdk']/class[@name='Automatic']/method[@name='removeTripEndedListener' and count(parameter)=1 and parameter[1][@type='com.automatic.android.sdk.events.TripEndedListener']]"
		[Register ("removeTripEndedListener", "(Lcom/automatic/android/sdk/events/TripEndedListener;)V", "")]
		public unsafe void RemoveTripEndedListener (global::Com.Automatic.Android.Sdk.Events.ITripEndedListener listener)
		{
			if (id_removeTripEndedListener_Lcom_automatic_android_sdk_events_TripEndedListener_ == IntPtr.Zero)
				id_removeTripEndedListener_Lcom_automatic_android_sdk_events_TripEndedListener_ = JNIEnv.GetMethodID (class_ref, "removeTripEndedListener", "(Lcom/automatic/android/sdk/events/TripEndedListener;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (listener);
				JNIEnv.CallVoidMethod (Handle, id_removeTripEndedListener_Lcom_automatic_android_sdk_events_TripEndedListener_, __args);
			} finally {
			}
		}

#region "Event implementation for Com.Automatic.Android.Sdk.Events.IDriveStateListener"
		/// <summary>
		/// Subscribers share one implementor object, and that object is the only Java listener this
		/// event registers. Example: three += calls create and register the implementor on the
		/// first call and then combine the other two onto its Handler, so AddDriveStateListener
		/// runs once.
		/// </summary>
		public event EventHandler<global::Com.Automatic.Android.Sdk.Events.DriveStateEventArgs> DriveStateChanged {
			add {
				// EventHelper checks weak_implementor_AddDriveStateListener. If it holds no live
				// implementor, EventHelper calls __CreateIDriveStateListenerImplementor, stores
				// the result weakly and passes it to AddDriveStateListener; in either case the
				// lambda then adds value to that implementor's Handler.
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Automatic.Android.Sdk.Events.IDriveStateListener, global::Com.Automatic.Android.Sdk.Events.IDriveStateListenerImplementor>(
						ref weak_implementor_AddDriveStateListener,
						__CreateIDriveStateListenerImplementor,
						AddDriveStateListener,
						__h => __h.Handler += value);
			}
			remove {
				// The lambda takes value off the implementor found in the same weak field. When
				// __IsEmpty then reports it empty, RemoveDriveStateListener unregisters it and the
				// field is cleared, so a later += starts with a fresh implementor. Removing while
				// no implementor is live does nothing.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Automatic.Android.Sdk.Events.IDriveStateListener, global::Com.Automatic.Android.Sdk.Events.IDriveStateListenerImplementor>(
						ref weak_implementor_AddDriveStateListener,
						global::Com.Automatic.Android.Sdk.Events.IDriveStateListenerImplementor.__IsEmpty,
						RemoveDriveStateListener,
						__h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Holds the implementor weakly, so this object does not keep it alive. Both accessors must
		/// use this one field, because removal finds the implementor only through it; if the
		/// implementor has been collected, the next += creates and registers a new one.
		/// </summary>
		WeakReference weak_implementor_AddDriveStateListener;

		/// <summary>
		/// Factory passed to EventHelper and called only when the weak field holds no live
		/// implementor; the implementor is given this Automatic instance.
		/// </summary>
		global::Com.Automatic.Android.Sdk.Events.IDriveStateListenerImplementor __CreateIDriveStateListenerImplementor ()
		{
			return new global::Com.Automatic.Android.Sdk.Events.IDriveStateListenerImplementor (this);
		}
#endregion

#region "Event implementation for Com.Automatic.Android.Sdk.Events.IHardEventListener"
		/// <summary>
		/// Same single-implementor scheme as DriveStateChanged, kept in
		/// weak_implementor_AddHardEventListener. Removing one of two handlers leaves the Java
		/// registration in place; removing the second lets __IsEmpty trigger
		/// RemoveHardEventListener.
		/// </summary>
		public event EventHandler<global::Com.Automatic.Android.Sdk.Events.HardEventEventArgs> HardEvent {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Automatic.Android.Sdk.Events.IHardEventListener, global::Com.Automatic.Android.Sdk.Events.IHardEventListenerImplementor>(
						ref weak_implementor_AddHardEventListener,
						__CreateIHardEventListenerImplementor,
						AddHardEventListener,
						__h => __h.Handler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Automatic.Android.Sdk.Events.IHardEventListener, global::Com.Automatic.Android.Sdk.Events.IHardEventListenerImplementor>(
						ref weak_implementor_AddHardEventListener,
						global::Com.Automatic.Android.Sdk.Events.IHardEventListenerImplementor.__IsEmpty,
						RemoveHardEventListener,
						__h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Weak slot shared by the HardEvent add and remove accessors; clearing it on the last
		/// removal is what lets a later subscription register again.
		/// </summary>
		WeakReference weak_implementor_AddHardEventListener;

		/// <summary>
		/// Creates the HardEvent implementor bound to this instance; EventHelper calls it on the
		/// first subscription or after the previous implementor has been collected.
		/// </summary>
		global::Com.Automatic.Android.Sdk.Events.IHardEventListenerImplementor __CreateIHardEventListenerImplementor ()
		{
			return new global::Com.Automatic.Android.Sdk.Events.IHardEventListenerImplementor (this);
		}
#endregion

#region "Event implementation for Com.Automatic.Android.Sdk.Events.IIgnitionEventListener"
		/// <summary>
		/// IgnitionEvent follows the same pattern: the first += registers one implementor through
		/// AddIgnitionEventListener, and later handlers only join its Handler.
		/// </summary>
		public event EventHandler<global::Com.Automatic.Android.Sdk.Events.IgnitionEventEventArgs> IgnitionEvent {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Automatic.Android.Sdk.Events.IIgnitionEventListener, global::Com.Automatic.Android.Sdk.Events.IIgnitionEventListenerImplementor>(
						ref weak_implementor_AddIgnitionEventListener,
						__CreateIIgnitionEventListenerImplementor,
						AddIgnitionEventListener,
						__h => __h.Handler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Automatic.Android.Sdk.Events.IIgnitionEventListener, global::Com.Automatic.Android.Sdk.Events.IIgnitionEventListenerImplementor>(
						ref weak_implementor_AddIgnitionEventListener,
						global::Com.Automatic.Android.Sdk.Events.IIgnitionEventListenerImplementor.__IsEmpty,
						RemoveIgnitionEventListener,
						__h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Weak slot for the IgnitionEvent implementor; it does not keep the implementor alive, so
		/// a collected implementor is replaced on the next +=.
		/// </summary>
		WeakReference weak_implementor_AddIgnitionEventListener;

		global::Com.Automatic.Android.Sdk.Events.IIgnitionEventListenerImplementor __CreateIIgnitionEventListenerImplementor ()
		{
			return new global::Com.Automatic.Android.Sdk.Events.IIgnitionEventListenerImplementor (this);
		}
#endregion

#region "Event implementation for Com.Automatic.Android.Sdk.Events.ILocationEventListener"
		/// <summary>
		/// LocationEvent handlers attach to one implementor kept in
		/// weak_implementor_AddLocationEventListener, which is registered through
		/// AddLocationEventListener and removed through RemoveLocationEventListener once it is
		/// empty.
		/// </summary>
		public event EventHandler<global::Com.Automatic.Android.Sdk.Events.LocationEventEventArgs> LocationEvent {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Automatic.Android.Sdk.Events.ILocationEventListener, global::Com.Automatic.Android.Sdk.Events.ILocationEventListenerImplementor>(
						ref weak_implementor_AddLocationEventListener,
						__CreateILocationEventListenerImplementor,
						AddLocationEventListener,
						__h => __h.Handler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Automatic.Android.Sdk.Events.ILocationEventListener, global::Com.Automatic.Android.Sdk.Events.ILocationEventListenerImplementor>(
						ref weak_implementor_AddLocationEventListener,
						global::Com.Automatic.Android.Sdk.Events.ILocationEventListenerImplementor.__IsEmpty,
						RemoveLocationEventListener,
						__h => __h.Handler -= value);
			}
		}

		WeakReference weak_implementor_AddLocationEventListener;

		global::Com.Automatic.Android.Sdk.Events.ILocationEventListenerImplementor __CreateILocationEventListenerImplementor ()
		{
			return new global::Com.Automatic.Android.Sdk.Events.ILocationEventListenerImplementor (this);
		}
#endregion

#region "Event implementation for Com.Automatic.Android.Sdk.Events.IMILEventListener"
		/// <summary>
		/// MILEvent uses the same scheme. Subscribing and then unsubscribing one handler twice in a
		/// row registers and unregisters the Java listener twice, because emptying the implementor
		/// clears its slot.
		/// </summary>
		public event EventHandler<global::Com.Automatic.Android.Sdk.Events.MILEventEventArgs> MILEvent {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Automatic.Android.Sdk.Events.IMILEventListener, global::Com.Automatic.Android.Sdk.Events.IMILEventListenerImplementor>(
						ref weak_implementor_AddMILEventListener,
						__CreateIMILEventListenerImplementor,
						AddMILEventListener,
						__h => __h.Handler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Automatic.Android.Sdk.Events.IMILEventListener, global::Com.Automatic.Android.Sdk.Events.IMILEventListenerImplementor>(
						ref weak_implementor_AddMILEventListener,
						global::Com.Automatic.Android.Sdk.Events.IMILEventListenerImplementor.__IsEmpty,
						RemoveMILEventListener,
						__h => __h.Handler -= value);
			}
		}

		WeakReference weak_implementor_AddMILEventListener;

		global::Com.Automatic.Android.Sdk.Events.IMILEventListenerImplementor __CreateIMILEventListenerImplementor ()
		{
			return new global::Com.Automatic.Android.Sdk.Events.IMILEventListenerImplementor (this);
		}
#endregion

#region "Event implementation for Com.Automatic.Android.Sdk.Events.ITripEndedListener"
		/// <summary>
		/// TripEnded works like the other events. A -= of a handler that was never added changes
		/// nothing on the implementor, and the Java listener is dropped only if __IsEmpty reports
		/// the implementor empty afterwards.
		/// </summary>
		public event EventHandler<global::Com.Automatic.Android.Sdk.Events.TripEndedEventArgs> TripEnded {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Automatic.Android.Sdk.Events.ITripEndedListener, global::Com.Automatic.Android.Sdk.Events.ITripEndedListenerImplementor>(
						ref weak_implementor_AddTripEndedListener,
						__CreateITripEndedListenerImplementor,
						AddTripEndedListener,
						__h => __h.Handler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Automatic.Android.Sdk.Events.ITripEndedListener, global::Com.Automatic.Android.Sdk.Events.ITripEndedListenerImplementor>(
						ref weak_implementor_AddTripEndedListener,
						global::Com.Automatic.Android.Sdk.Events.ITripEndedListenerImplementor.__IsEmpty,
						RemoveTripEndedListener,
						__h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Weak slot for the TripEnded implementor. Each of the six events keeps its own slot, so
		/// their Java registrations are independent of one another.
		/// </summary>
		WeakReference weak_implementor_AddTripEndedListener;

		global::Com.Automatic.Android.Sdk.Events.ITripEndedListenerImplementor __CreateITripEndedListenerImplementor ()
		{
			// Hands this instance to the TripEnded implementor that is created on the first
			// subscription.
			return new global::Com.Automatic.Android.Sdk.Events.ITripEndedListenerImplementor (this);
		}
#endregion

	}
}
