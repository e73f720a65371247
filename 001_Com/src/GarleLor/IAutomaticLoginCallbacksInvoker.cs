/*
 * Connects managed code and Java for the login callback interface in both directions. For calls
 * from managed code to Java, the constructor checks the handle's Java type and keeps a global
 * reference to the object's runtime class; OnLoginSuccess and OnLoginFailure then look up their
 * method IDs against that class once and call through JNI. For calls from Java to managed code,
 * the n_ methods find the managed object for the Java reference and forward the call; the
 * Get…Handler methods build the delegates for those methods only once. Dispose releases the class
 * reference.
 */
using System;
using Android.Runtime;

#pragma warning disable 1591

namespace GarleLor
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.automatic.android.sdk']/interface[@name='AutomaticLoginCallbacks']"
	[Register ("com/automatic/android/sdk/AutomaticLoginCallbacks", DoNotGenerateAcw=true)]
	internal class IAutomaticLoginCallbacksInvoker : global::Java.Lang.Object, global::GarleLor.IAutomaticLoginCallbacks {

		/// <summary>
		/// This static reference is the interface class, and Validate uses it for type checks. The
		/// instance field class_ref is instead the concrete class of each wrapped object.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/automatic/android/sdk/AutomaticLoginCallbacks");
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IAutomaticLoginCallbacksInvoker); }
		}

		public static global::GarleLor.IAutomaticLoginCallbacks GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::GarleLor.IAutomaticLoginCallbacks> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Validate runs inside the base-constructor arguments. An object that does not
			// implement the interface therefore throws before the base class takes ownership of
			// the handle.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.automatic.android.sdk.AutomaticLoginCallbacks"));
			return handle;
		}

		/// <summary>
		/// Dispose releases the global class reference that the constructor created and zeroes it,
		/// so a second Dispose skips the release.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IAutomaticLoginCallbacksInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The method IDs are looked up against the object's runtime class, so each instance
			// gets its own global reference to that class. The local reference is deleted at once
			// because the global reference replaces it.
			IntPtr local_ref  = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onLoginFailure_Lcom_automatic_android_sdk_SdkError_;
#pragma warning disable 0169
		static Delegate GetOnLoginFailure_Lcom_automatic_android_sdk_SdkError_Handler ()
		{
			if (cb_onLoginFailure_Lcom_automatic_android_sdk_SdkError_ == null)
				cb_onLoginFailure_Lcom_automatic_android_sdk_SdkError_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnLoginFailure_Lcom_automatic_android_sdk_SdkError_);
			return cb_onLoginFailure_Lcom_automatic_android_sdk_SdkError_;
		}

		static void n_OnLoginFailure_Lcom_automatic_android_sdk_SdkError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer is used because Java still owns both references for the duration of
			// the callback, so the wrappers must not release them.
			global::GarleLor.IAutomaticLoginCallbacks __this = global::Java.Lang.Object.GetObject<global::GarleLor.IAutomaticLoginCallbacks> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::GarleLor.SdkError p0 = global::Java.Lang.Object.GetObject<global::GarleLor.SdkError> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnLoginFailure (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// The ID belongs to this instance, because it is resolved against this instance's
		/// class_ref and another wrapped object can have a different runtime class.
		/// </summary>
		IntPtr id_onLoginFailure_Lcom_automatic_android_sdk_SdkError_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.automatic.android.sdk']/interface[@name='AutomaticLoginCallbacks']/method[@name='onLoginFailure' and count(parameter)=1 and parameter[1][@type='com.automatic.android.sdk.SdkError']]"
		public unsafe void OnLoginFailure (global::GarleLor.SdkError p0)
		{
			if (id_onLoginFailure_Lcom_automatic_android_sdk_SdkError_ == IntPtr.Zero)
				id_onLoginFailure_Lcom_automatic_android_sdk_SdkError_ = JNIEnv.GetMethodID (class_ref, "onLoginFailure", "(Lcom/automatic/android/sdk/SdkError;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_onLoginFailure_Lcom_automatic_android_sdk_SdkError_, __args);
		}

		static Delegate cb_onLoginSuccess;
#pragma warning disable 0169
		static Delegate GetOnLoginSuccessHandler ()
		{
			if (cb_onLoginSuccess == null)
				cb_onLoginSuccess = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnLoginSuccess);
			return cb_onLoginSuccess;
		}

		static void n_OnLoginSuccess (IntPtr jnienv, IntPtr native__this)
		{
			global::GarleLor.IAutomaticLoginCallbacks __this = global::Java.Lang.Object.GetObject<global::GarleLor.IAutomaticLoginCallbacks> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// No call in this file reaches n_OnLoginSuccess; it is bound by name to the delegate
			// that GetOnLoginSuccessHandler returns.
			__this.OnLoginSuccess ();
		}
#pragma warning restore 0169

		IntPtr id_onLoginSuccess;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.automatic.android.sdk']/interface[@name='AutomaticLoginCallbacks']/method[@name='onLoginSuccess' and count(parameter)=0]"
		public void OnLoginSuccess ()
		{
			if (id_onLoginSuccess == IntPtr.Zero)
				id_onLoginSuccess = JNIEnv.GetMethodID (class_ref, "onLoginSuccess", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onLoginSuccess);
		}

	}
}
