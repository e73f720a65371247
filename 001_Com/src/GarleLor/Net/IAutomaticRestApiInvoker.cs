/*
 * Exposes a Java object that implements the REST interface to managed code as an
 * IAutomaticRestApi, and each interface member forwards to the same-named Java method and wraps
 * the returned Retrofit Call. The constructor checks the handle's type, then keeps a global
 * reference to the object's runtime class; every member looks up its JNI method ID against that
 * class the first time it is used and reuses it after that. String and array arguments become JNI
 * local references that are freed once the Java call returns, while Java object arguments are
 * passed as their existing handles. The static cb_ delegates and n_ handlers run the other way:
 * Java calls into a managed implementation, arguments are unwrapped, and the result goes back as a
 * local handle. Dispose releases the cached class reference before the base object releases the
 * instance handle.
 */
using System;
using Android.Runtime;

namespace GarleLor.Net {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.automatic.net']/interface[@name='AutomaticRestApi']"
	[global::Android.Runtime.Register ("com/automatic/net/AutomaticRestApi", DoNotGenerateAcw=true)]
	internal class IAutomaticRestApiInvoker : global::Java.Lang.Object, global::GarleLor.Net.IAutomaticRestApi {
		/// <summary>
		/// Class reference for the Java interface itself, resolved once for the whole type and used
		/// only by Validate to type-check incoming handles; the method IDs are resolved against
		/// class_ref instead.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/automatic/net/AutomaticRestApi");

		/// <summary>
		/// Global reference to the concrete runtime class of the wrapped object, set in the
		/// constructor and released in Dispose; every GetMethodID call below uses it, so it must be
		/// non-zero whenever a member is invoked.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Reports the captured runtime class to the Java.Lang.Object base, so the base works from
		/// the actual class of the wrapped object and not from the interface.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass; it names this invoker so the base class can tell
		/// this exact type from any subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (IAutomaticRestApiInvoker); }
		}

		/// <summary>
		/// Wraps a Java handle so callers receive the interface type directly.
		/// </summary>
		public static IAutomaticRestApi GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			// The transfer argument tells the runtime whether it takes ownership of the handle
			// (and must release it) or only borrows it from the caller.
			return global::Java.Lang.Object.GetObject<IAutomaticRestApi> (handle, transfer);
		}

		/// <summary>
		/// Runs as the argument to the base constructor, so a handle of the wrong Java type is
		/// rejected before the base object takes ownership of it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// For example, a handle to a plain java.lang.String fails this check and the exception
			// message names that class together with the expected interface name.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.automatic.net.AutomaticRestApi"));
			return handle;
		}

		/// <summary>
		/// Frees this instance's global class reference first, then lets the base class release the
		/// object handle itself.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			// The zero check stops a second Dispose call from deleting the same global reference
			// twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Resetting to zero marks the reference as released; any later member call would then
			// look up method IDs against a zero class reference.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs before the base constructor stores the handle, so Handle below is known to
		/// implement the interface when the class is fetched.
		/// </summary>
		public IAutomaticRestApiInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference to the object's runtime class, which is
			// valid only in the current JNI frame.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			// Promoting to a global reference lets class_ref outlive this constructor and be
			// reused by every later member call on this instance.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			// The local reference is no longer needed once the global one exists; deleting it
			// keeps the JNI local reference table from filling up.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed path of getMyVehicles; it is static and created
		/// at most once because the native stub does not depend on any instance.
		/// </summary>
		static Delegate cb_getMyVehicles;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate lazily on first request; JNINativeWrapper.CreateDelegate wraps
		/// n_GetMyVehicles so it can be handed to JNI as a native method implementation.
		/// </summary>
		static Delegate GetGetMyVehiclesHandler ()
		{
			if (cb_getMyVehicles == null)
				cb_getMyVehicles = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMyVehicles);
			return cb_getMyVehicles;
		}

		/// <summary>
		/// Entry point when Java calls getMyVehicles on a managed implementation: it finds the
		/// managed peer for the Java this pointer, reads the property and returns the result as a
		/// JNI handle.
		/// </summary>
		static IntPtr n_GetMyVehicles (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the Java caller still owns native__this; the managed
			// side only borrows it for the length of the call.
			global::GarleLor.Net.IAutomaticRestApi __this = global::Java.Lang.Object.GetObject<global::GarleLor.Net.IAutomaticRestApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle hands back a new local reference that the Java caller receives as
			// the return value.
			return JNIEnv.ToLocalJniHandle (__this.MyVehicles);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cached per instance; zero means it has not yet been looked up against
		/// class_ref.
		/// </summary>
		IntPtr id_getMyVehicles;
		public unsafe global::Retrofit2.ICall MyVehicles {
			get {
				// The lookup happens once per instance; later reads reuse the cached ID, since an
				// ID obtained for a class stays valid while that class stays loaded.
				if (id_getMyVehicles == IntPtr.Zero)
					id_getMyVehicles = JNIEnv.GetMethodID (class_ref, "getMyVehicles", "()Lretrofit2/Call;");
				// CallObjectMethod returns a local reference to the Java Call, and
				// TransferLocalRef makes the new managed wrapper the owner responsible for
				// releasing it.
				return global::Java.Lang.Object.GetObject<global::Retrofit2.ICall> (JNIEnv.CallObjectMethod  (Handle, id_getMyVehicles), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getUser;
#pragma warning disable 0169
		static Delegate GetGetUserHandler ()
		{
			if (cb_getUser == null)
				cb_getUser = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUser);
			return cb_getUser;
		}

		static IntPtr n_GetUser (IntPtr jnienv, IntPtr native__this)
		{
			global::GarleLor.Net.IAutomaticRestApi __this = global::Java.Lang.Object.GetObject<global::GarleLor.Net.IAutomaticRestApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.User);
		}
#pragma warning restore 0169

		/// <summary>
		/// Separate from id_getUser_Ljava_lang_String_ further down: both map to Java getUser, but
		/// the "()" signature here selects the overload with no parameters.
		/// </summary>
		IntPtr id_getUser;
		public unsafe global::Retrofit2.ICall User {
			get {
				if (id_getUser == IntPtr.Zero)
					id_getUser = JNIEnv.GetMethodID (class_ref, "getUser", "()Lretrofit2/Call;");
				return global::Java.Lang.Object.GetObject<global::Retrofit2.ICall> (JNIEnv.CallObjectMethod  (Handle, id_getUser), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same lazy static delegate pattern as for getMyVehicles, here for the one-string
		/// getDevice overload.
		/// </summary>
		static Delegate cb_getDevice_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetDevice_Ljava_lang_String_Handler ()
		{
			if (cb_getDevice_Ljava_lang_String_ == null)
				cb_getDevice_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetDevice_Ljava_lang_String_);
			return cb_getDevice_Ljava_lang_String_;
		}

		static IntPtr n_GetDevice_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::GarleLor.Net.IAutomaticRestApi __this = global::Java.Lang.Object.GetObject<global::GarleLor.Net.IAutomaticRestApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java string is only read into a managed string; the caller keeps ownership of
			// native_p0, so nothing is released here.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetDevice (p0));
		}
#pragma warning restore 0169

		IntPtr id_getDevice_Ljava_lang_String_;
		/// <summary>
		/// Converts the managed string to a Java string, calls getDevice, wraps the returned Call
		/// and then frees the temporary string reference.
		/// </summary>
		public unsafe global::Retrofit2.ICall GetDevice (string p0)
		{
			if (id_getDevice_Ljava_lang_String_ == IntPtr.Zero)
				id_getDevice_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getDevice", "(Ljava/lang/String;)Lretrofit2/Call;");
			// NewString creates a JNI local reference that this method owns and must delete once
			// the call has returned.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// The argument block lives on the stack; its length must match the number of
			// parameters in the JNI signature, here one.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			global::Retrofit2.ICall __ret = global::Java.Lang.Object.GetObject<global::Retrofit2.ICall> (JNIEnv.CallObjectMethod  (Handle, id_getDevice_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			// The Java string is deleted only after CallObjectMethod has returned, because Java
			// reads it during the call; the wrapped result in __ret does not depend on it.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate cb_getDevices_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Integer_;
#pragma warning disable 0169
		static Delegate GetGetDevices_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Integer_Handler ()
		{
			if (cb_getDevices_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Integer_ == null)
				cb_getDevices_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetDevices_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Integer_);
			return cb_getDevices_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Integer_;
		}

		static IntPtr n_GetDevices_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::GarleLor.Net.IAutomaticRestApi __this = global::Java.Lang.Object.GetObject<global::GarleLor.Net.IAutomaticRestApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Integer p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Integer p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Integer p2 = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_p2, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetDevices (p0, p1, p2));
		}
#pragma warning restore 0169

		IntPtr id_getDevices_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Integer_;
		/// <summary>
		/// All three parameters are already Java objects, so their existing handles are passed
		/// directly and no temporary references need cleanup afterwards.
		/// </summary>
		public unsafe global::Retrofit2.ICall GetDevices (global::Java.Lang.Integer p0, global::Java.Lang.Integer p1, global::Java.Lang.Integer p2)
		{
			if (id_getDevices_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Integer_ == IntPtr.Zero)
				id_getDevices_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Integer_ = JNIEnv.GetMethodID (class_ref, "getDevices", "(Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/Integer;)Lretrofit2/Call;");
			// Three slots match the three Integer parameters in the signature, stored in order p0,
			// p1, p2.
			JValue* __args = stackalloc JValue [3];
			// JValue takes the handle of the Java object, so the caller keeps ownership of p0 and
			// its reference stays valid through the call.
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			return global::Java.Lang.Object.GetObject<global::Retrofit2.ICall> (JNIEnv.CallObjectMethod  (Handle, id_getDevices_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Integer_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_getTag_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetTag_Ljava_lang_String_Handler ()
		{
			if (cb_getTag_Ljava_lang_String_ == null)
				cb_getTag_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetTag_Ljava_lang_String_);
			return cb_getTag_Ljava_lang_String_;
		}

		static IntPtr n_GetTag_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::GarleLor.Net.IAutomaticRestApi __this = global::Java.Lang.Object.GetObject<global::GarleLor.Net.IAutomaticRestApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Same reverse-call pattern as n_GetDevice_Ljava_lang_String_, forwarding the borrowed
			// string to the managed GetTag.
			return JNIEnv.ToLocalJniHandle (__this.GetTag (p0));
		}
#pragma warning restore 0169

		IntPtr id_getTag_Ljava_lang_String_;
		/// <summary>
		/// Same string-argument pattern as GetDevice, calling the Java getTag method.
		/// </summary>
		public unsafe global::Retrofit2.ICall GetTag (string p0)
		{
			if (id_getTag_Ljava_lang_String_ == IntPtr.Zero)
				id_getTag_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getTag", "(Ljava/lang/String;)Lretrofit2/Call;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			global::Retrofit2.ICall __ret = global::Java.Lang.Object.GetObject<global::Retrofit2.ICall> (JNIEnv.CallObjectMethod  (Handle, id_getTag_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate cb_getTagForTrip_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetTagForTrip_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_getTagForTrip_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_getTagForTrip_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetTagForTrip_Ljava_lang_String_Ljava_lang_String_);
			return cb_getTagForTrip_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Both string arguments are borrowed from the Java caller with DoNotTransfer, so neither
		/// is freed here.
		/// </summary>
		static IntPtr n_GetTagForTrip_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::GarleLor.Net.IAutomaticRestApi __this = global::Java.Lang.Object.GetObject<global::GarleLor.Net.IAutomaticRestApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetTagForTrip (p0, p1));
		}
#pragma warning restore 0169

		IntPtr id_getTagForTrip_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Two managed strings become two Java local references, fill slots 0 and 1 in the order of
		/// the JNI signature, and are both deleted after the call returns.
		/// </summary>
		public unsafe global::Retrofit2.ICall GetTagForTrip (string p0, string p1)
		{
			if (id_getTagForTrip_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_getTagForTrip_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getTagForTrip", "(Ljava/lang/String;Ljava/lang/String;)Lretrofit2/Call;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			// The Call result is wrapped before the argument references are released, so the
			// deletes that follow cannot affect it.
			global::Retrofit2.ICall __ret = global::Java.Lang.Object.GetObject<global::Retrofit2.ICall> (JNIEnv.CallObjectMethod  (Handle, id_getTagForTrip_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			// Each NewString above has one matching DeleteLocalRef; adding a string parameter
			// means adding both the NewString and its delete.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			return __ret;
		}

		static Delegate cb_getTags_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Integer_;
#pragma warning disable 0169
		static Delegate GetGetTags_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Integer_Handler ()
		{
			if (cb_getTags_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Integer_ == null)
				cb_getTags_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetTags_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Integer_);
			return cb_getTags_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Integer_;
		}

		static IntPtr n_GetTags_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::GarleLor.Net.IAutomaticRestApi __this = global::Java.Lang.Object.GetObject<global::GarleLor.Net.IAutomaticRestApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Integer p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Integer p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Integer p2 = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_p2, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetTags (p0, p1, p2));
		}
#pragma warning restore 0169

		IntPtr id_getTags_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Integer_;
		/// <summary>
		/// Same pattern as GetDevices: three Integer objects passed by their existing handles, with
		/// nothing to release afterwards.
		/// </summary>
		public unsafe global::Retrofit2.ICall GetTags (global::Java.Lang.Integer p0, global::Java.Lang.Integer p1, global::Java.Lang.Integer p2)
		{
			if (id_getTags_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Integer_ == IntPtr.Zero)
				id_getTags_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Integer_ = JNIEnv.GetMethodID (class_ref, "getTags", "(Ljava/lang/Integer;Ljava/lang/Integer;Ljava/lang/Integer;)Lretrofit2/Call;");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			return global::Java.Lang.Object.GetObject<global::Retrofit2.ICall> (JNIEnv.CallObjectMethod  (Handle, id_getTags_Ljava_lang_Integer_Ljava_lang_Integer_Ljava_lang_Integer_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_getTrip_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetTrip_Ljava_lang_String_Handler ()
		{
			if (cb_getTrip_Ljava_lang_String_ == null)
				cb_getTrip_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetTrip_Ljava_lang_String_);
			return cb_getTrip_Ljava_lang_String_;
		}

		static IntPtr n_GetTrip_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::GarleLor.Net.IAutomaticRestApi __this = global::Java.Lang.Object.GetObject<global::GarleLor.Net.IAutomaticRestApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetTrip (p0));
		}
#pragma warning restore 0169

		IntPtr id_getTrip_Ljava_lang_String_;
		/// <summary>
		/// Same one-string pattern as GetDevice, calling the Java getTrip method.
		/// </summary>
		public unsafe global::Retrofit2.ICall GetTrip (string p0)
		{
			if (id_getTrip_Ljava_lang_String_ == IntPtr.Zero)
				id_getTrip_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getTrip", "(Ljava/lang/String;)Lretrofit2/Call;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			global::Retrofit2.ICall __ret = global::Java.Lang.Object.GetObject<global::Retrofit2.ICall> (JNIEnv.CallObjectMethod  (Handle, id_getTrip_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate cb_getTrips_Ljava_lang_Number_Ljava_lang_Number_Ljava_lang_Number_Ljava_lang_Number_Ljava_lang_String_arrayLcom_automatic_net_responses_Tags_Tag_Ljava_lang_Integer_Ljava_lang_Integer_;
#pragma warning disable 0169
		static Delegate GetGetTrips_Ljava_lang_Number_Ljava_lang_Number_Ljava_lang_Number_Ljava_lang_Number_Ljava_lang_String_arrayLcom_automatic_net_responses_Tags_Tag_Ljava_lang_Integer_Ljava_lang_Integer_Handler ()
		{
			if (cb_getTrips_Ljava_lang_Number_Ljava_lang_Number_Ljava_lang_Number_Ljava_lang_Number_Ljava_lang_String_arrayLcom_automatic_net_responses_Tags_Tag_Ljava_lang_Integer_Ljava_lang_Integer_ == null)
				cb_getTrips_Ljava_lang_Number_Ljava_lang_Number_Ljava_lang_Number_Ljava_lang_Number_Ljava_lang_String_arrayLcom_automatic_net_responses_Tags_Tag_Ljava_lang_Integer_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetTrips_Ljava_lang_Number_Ljava_lang_Number_Ljava_lang_Number_Ljava_lang_Number_Ljava_lang_String_arrayLcom_automatic_net_responses_Tags_Tag_Ljava_lang_Integer_Ljava_lang_Integer_);
			return cb_getTrips_Ljava_lang_Number_Ljava_lang_Number_Ljava_lang_Number_Ljava_lang_Number_Ljava_lang_String_arrayLcom_automatic_net_responses_Tags_Tag_Ljava_lang_Integer_Ljava_lang_Integer_;
		}

		/// <summary>
		/// Reverse-call entry for getTrips with eight arguments: four Numbers, a string, an array
		/// of tag objects and two Integers, each unwrapped before the managed GetTrips is called.
		/// </summary>
		static IntPtr n_GetTrips_Ljava_lang_Number_Ljava_lang_Number_Ljava_lang_Number_Ljava_lang_Number_Ljava_lang_String_arrayLcom_automatic_net_responses_Tags_Tag_Ljava_lang_Integer_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4, IntPtr native_p5, IntPtr native_p6, IntPtr native_p7)
		{
			global::GarleLor.Net.IAutomaticRestApi __this = global::Java.Lang.Object.GetObject<global::GarleLor.Net.IAutomaticRestApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Number p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Number> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Number p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Number> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Number p2 = global::Java.Lang.Object.GetObject<global::Java.Lang.Number> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Number p3 = global::Java.Lang.Object.GetObject<global::Java.Lang.Number> (native_p3, JniHandleOwnership.DoNotTransfer);
			string p4 = JNIEnv.GetString (native_p4, JniHandleOwnership.DoNotTransfer);
			// JNIEnv.GetArray copies the Java array into a new managed TagImpl array; later
			// changes to the managed array reach Java only through the copy-back below.
			global::Com.Automatic.Net.Responses.Tags.TagImpl[] p5 = (global::Com.Automatic.Net.Responses.Tags.TagImpl[]) JNIEnv.GetArray (native_p5, JniHandleOwnership.DoNotTransfer, typeof (global::Com.Automatic.Net.Responses.Tags.TagImpl));
			global::Java.Lang.Integer p6 = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_p6, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Integer p7 = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_p7, JniHandleOwnership.DoNotTransfer);
			// The result is converted to a handle first, then the array is copied back, so any
			// changes the managed implementation made to p5 reach the Java caller's array.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetTrips (p0, p1, p2, p3, p4, p5, p6, p7));
			// A null Java array gives a null p5, and in that case there is nothing to copy back.
			if (p5 != null)
				JNIEnv.CopyArray (p5, native_p5);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_getTrips_Ljava_lang_Number_Ljava_lang_Number_Ljava_lang_Number_Ljava_lang_Number_Ljava_lang_String_arrayLcom_automatic_net_responses_Tags_Tag_Ljava_lang_Integer_Ljava_lang_Integer_;
		/// <summary>
		/// Eight arguments go into eight JValue slots in signature order; slot 4 holds a temporary
		/// Java string and slot 5 a temporary Java array, and the other six pass existing object
		/// handles.
		/// </summary>
		public unsafe global::Retrofit2.ICall GetTrips (global::Java.Lang.Number p0, global::Java.Lang.Number p1, global::Java.Lang.Number p2, global::Java.Lang.Number p3, string p4, global::Com.Automatic.Net.Responses.Tags.TagImpl[] p5, global::Java.Lang.Integer p6, global::Java.Lang.Integer p7)
		{
			if (id_getTrips_Ljava_lang_Number_Ljava_lang_Number_Ljava_lang_Number_Ljava_lang_Number_Ljava_lang_String_arrayLcom_automatic_net_responses_Tags_Tag_Ljava_lang_Integer_Ljava_lang_Integer_ == IntPtr.Zero)
				id_getTrips_Ljava_lang_Number_Ljava_lang_Number_Ljava_lang_Number_Ljava_lang_Number_Ljava_lang_String_arrayLcom_automatic_net_responses_Tags_Tag_Ljava_lang_Integer_Ljava_lang_Integer_ = JNIEnv.GetMethodID (class_ref, "getTrips", "(Ljava/lang/Number;Ljava/lang/Number;Ljava/lang/Number;Ljava/lang/Number;Ljava/lang/String;[Lcom/automatic/net/responses/Tags$Tag;Ljava/lang/Integer;Ljava/lang/Integer;)Lretrofit2/Call;");
			// The string at index 4 is the only string parameter; it is released right after the
			// call.
			IntPtr native_p4 = JNIEnv.NewString (p4);
			// NewArray builds a Java array of the tag objects as a local reference that this
			// method owns.
			IntPtr native_p5 = JNIEnv.NewArray (p5);
			// Eight slots, one per parameter in the JNI signature; the order here must match the
			// signature exactly.
			JValue* __args = stackalloc JValue [8];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (native_p4);
			__args [5] = new JValue (native_p5);
			__args [6] = new JValue (p6);
			__args [7] = new JValue (p7);
			// The Java method can change the array elements during this call, and the copy-back
			// below makes those changes visible in the caller's managed p5.
			global::Retrofit2.ICall __ret = global::Java.Lang.Object.GetObject<global::Retrofit2.ICall> (JNIEnv.CallObjectMethod  (Handle, id_getTrips_Ljava_lang_Number_Ljava_lang_Number_Ljava_lang_Number_Ljava_lang_Number_Ljava_lang_String_arrayLcom_automatic_net_responses_Tags_Tag_Ljava_lang_Integer_Ljava_lang_Integer_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p4);
			// Only a non-null p5 has a Java array to copy back from and to release.
			if (p5 != null) {
				// Copies the Java array contents back into p5 before the local reference is
				// deleted, since the array cannot be read once it is deleted.
				JNIEnv.CopyArray (native_p5, p5);
				JNIEnv.DeleteLocalRef (native_p5);
			}
			return __ret;
		}

		static Delegate cb_getUser_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetUser_Ljava_lang_String_Handler ()
		{
			if (cb_getUser_Ljava_lang_String_ == null)
				cb_getUser_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetUser_Ljava_lang_String_);
			return cb_getUser_Ljava_lang_String_;
		}

		static IntPtr n_GetUser_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::GarleLor.Net.IAutomaticRestApi __this = global::Java.Lang.Object.GetObject<global::GarleLor.Net.IAutomaticRestApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetUser (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// The "(Ljava/lang/String;)" signature selects the one-string getUser overload, distinct
		/// from the parameterless one behind the User property.
		/// </summary>
		IntPtr id_getUser_Ljava_lang_String_;
		public unsafe global::Retrofit2.ICall GetUser (string p0)
		{
			if (id_getUser_Ljava_lang_String_ == IntPtr.Zero)
				id_getUser_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getUser", "(Ljava/lang/String;)Lretrofit2/Call;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			global::Retrofit2.ICall __ret = global::Java.Lang.Object.GetObject<global::Retrofit2.ICall> (JNIEnv.CallObjectMethod  (Handle, id_getUser_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate cb_getVehicle_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetVehicle_Ljava_lang_String_Handler ()
		{
			if (cb_getVehicle_Ljava_lang_String_ == null)
				cb_getVehicle_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetVehicle_Ljava_lang_String_);
			return cb_getVehicle_Ljava_lang_String_;
		}

		static IntPtr n_GetVehicle_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::GarleLor.Net.IAutomaticRestApi __this = global::Java.Lang.Object.GetObject<global::GarleLor.Net.IAutomaticRestApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetVehicle (p0));
		}
#pragma warning restore 0169

		IntPtr id_getVehicle_Ljava_lang_String_;
		/// <summary>
		/// Same one-string pattern as GetDevice, calling the Java getVehicle method.
		/// </summary>
		public unsafe global::Retrofit2.ICall GetVehicle (string p0)
		{
			if (id_getVehicle_Ljava_lang_String_ == IntPtr.Zero)
				id_getVehicle_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getVehicle", "(Ljava/lang/String;)Lretrofit2/Call;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			global::Retrofit2.ICall __ret = global::Java.Lang.Object.GetObject<global::Retrofit2.ICall> (JNIEnv.CallObjectMethod  (Handle, id_getVehicle_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate cb_getVehiclesForUser_Ljava_lang_String_Ljava_lang_Integer_Ljava_lang_Integer_;
#pragma warning disable 0169
		static Delegate GetGetVehiclesForUser_Ljava_lang_String_Ljava_lang_Integer_Ljava_lang_Integer_Handler ()
		{
			if (cb_getVehiclesForUser_Ljava_lang_String_Ljava_lang_Integer_Ljava_lang_Integer_ == null)
				cb_getVehiclesForUser_Ljava_lang_String_Ljava_lang_Integer_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetVehiclesForUser_Ljava_lang_String_Ljava_lang_Integer_Ljava_lang_Integer_);
			return cb_getVehiclesForUser_Ljava_lang_String_Ljava_lang_Integer_Ljava_lang_Integer_;
		}

		/// <summary>
		/// Mixed arguments: the string is read into a managed string, and the two Integers are
		/// wrapped as borrowed objects.
		/// </summary>
		static IntPtr n_GetVehiclesForUser_Ljava_lang_String_Ljava_lang_Integer_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::GarleLor.Net.IAutomaticRestApi __this = global::Java.Lang.Object.GetObject<global::GarleLor.Net.IAutomaticRestApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Integer p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Integer p2 = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_p2, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetVehiclesForUser (p0, p1, p2));
		}
#pragma warning restore 0169

		IntPtr id_getVehiclesForUser_Ljava_lang_String_Ljava_lang_Integer_Ljava_lang_Integer_;
		/// <summary>
		/// Only the string at slot 0 needs a temporary Java reference; the two Integer slots reuse
		/// the caller's handles, so exactly one DeleteLocalRef follows the call.
		/// </summary>
		public unsafe global::Retrofit2.ICall GetVehiclesForUser (string p0, global::Java.Lang.Integer p1, global::Java.Lang.Integer p2)
		{
			if (id_getVehiclesForUser_Ljava_lang_String_Ljava_lang_Integer_Ljava_lang_Integer_ == IntPtr.Zero)
				id_getVehiclesForUser_Ljava_lang_String_Ljava_lang_Integer_Ljava_lang_Integer_ = JNIEnv.GetMethodID (class_ref, "getVehiclesForUser", "(Ljava/lang/String;Ljava/lang/Integer;Ljava/lang/Integer;)Lretrofit2/Call;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			global::Retrofit2.ICall __ret = global::Java.Lang.Object.GetObject<global::Retrofit2.ICall> (JNIEnv.CallObjectMethod  (Handle, id_getVehiclesForUser_Ljava_lang_String_Ljava_lang_Integer_Ljava_lang_Integer_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate cb_removeTagForTrip_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetRemoveTagForTrip_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_removeTagForTrip_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_removeTagForTrip_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_RemoveTagForTrip_Ljava_lang_String_Ljava_lang_String_);
			return cb_removeTagForTrip_Ljava_lang_String_Ljava_lang_String_;
		}

		static IntPtr n_RemoveTagForTrip_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::GarleLor.Net.IAutomaticRestApi __this = global::Java.Lang.Object.GetObject<global::GarleLor.Net.IAutomaticRestApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.RemoveTagForTrip (p0, p1));
		}
#pragma warning restore 0169

		IntPtr id_removeTagForTrip_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Same two-string pattern as GetTagForTrip, calling the Java removeTagForTrip method; both
		/// temporary strings are deleted after it returns.
		/// </summary>
		public unsafe global::Retrofit2.ICall RemoveTagForTrip (string p0, string p1)
		{
			if (id_removeTagForTrip_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_removeTagForTrip_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "removeTagForTrip", "(Ljava/lang/String;Ljava/lang/String;)Lretrofit2/Call;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			global::Retrofit2.ICall __ret = global::Java.Lang.Object.GetObject<global::Retrofit2.ICall> (JNIEnv.CallObjectMethod  (Handle, id_removeTagForTrip_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			return __ret;
		}

		static Delegate cb_tagTrip_Ljava_lang_String_Lcom_automatic_net_Requests_TripTag_;
#pragma warning disable 0169
		static Delegate GetTagTrip_Ljava_lang_String_Lcom_automatic_net_Requests_TripTag_Handler ()
		{
			if (cb_tagTrip_Ljava_lang_String_Lcom_automatic_net_Requests_TripTag_ == null)
				cb_tagTrip_Ljava_lang_String_Lcom_automatic_net_Requests_TripTag_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_TagTrip_Ljava_lang_String_Lcom_automatic_net_Requests_TripTag_);
			return cb_tagTrip_Ljava_lang_String_Lcom_automatic_net_Requests_TripTag_;
		}

		static IntPtr n_TagTrip_Ljava_lang_String_Lcom_automatic_net_Requests_TripTag_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::GarleLor.Net.IAutomaticRestApi __this = global::Java.Lang.Object.GetObject<global::GarleLor.Net.IAutomaticRestApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The request object is taken as a borrowed Java object and wrapped as the managed
			// TripTag type before being passed to the managed TagTrip.
			global::GarleLor.Net.Requests.TripTag p1 = global::Java.Lang.Object.GetObject<global::GarleLor.Net.Requests.TripTag> (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.TagTrip (p0, p1));
		}
#pragma warning restore 0169

		IntPtr id_tagTrip_Ljava_lang_String_Lcom_automatic_net_Requests_TripTag_;
		/// <summary>
		/// Sends a string and a TripTag request object to the Java tagTrip method; only the string
		/// needs a temporary reference.
		/// </summary>
		public unsafe global::Retrofit2.ICall TagTrip (string p0, global::GarleLor.Net.Requests.TripTag p1)
		{
			if (id_tagTrip_Ljava_lang_String_Lcom_automatic_net_Requests_TripTag_ == IntPtr.Zero)
				id_tagTrip_Ljava_lang_String_Lcom_automatic_net_Requests_TripTag_ = JNIEnv.GetMethodID (class_ref, "tagTrip", "(Ljava/lang/String;Lcom/automatic/net/Requests$TripTag;)Lretrofit2/Call;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			// The TripTag is already a Java object, so its own handle is passed and it is not
			// released here.
			__args [1] = new JValue (p1);
			global::Retrofit2.ICall __ret = global::Java.Lang.Object.GetObject<global::Retrofit2.ICall> (JNIEnv.CallObjectMethod  (Handle, id_tagTrip_Ljava_lang_String_Lcom_automatic_net_Requests_TripTag_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

	}
}
