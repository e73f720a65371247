/*
 * Follows the same two-way pattern for the service-binding callback. Managed callers reach a Java
 * implementation through OnBindingResponse, using a method ID resolved against the wrapped
 * object's own class. Java calls reach a managed implementation through n_OnBindingResponse…,
 * whose delegate is created once. The constructor validates the handle and keeps the class
 * reference, and Dispose releases it.
 */
using System;
using Android.Runtime;

#pragma warning disable 1591

namespace GarleLor
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.automatic.android.sdk']/interface[@name='ServiceBindingCallback']"
	[Register ("com/automatic/android/sdk/ServiceBindingCallback", DoNotGenerateAcw=true)]
	internal class IServiceBindingCallbackInvoker : global::Java.Lang.Object, global::GarleLor.IServiceBindingCallback {

		static IntPtr java_class_ref = JNIEnv.FindClass ("com/automatic/android/sdk/ServiceBindingCallback");
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IServiceBindingCallbackInvoker); }
		}

		public static global::GarleLor.IServiceBindingCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::GarleLor.IServiceBindingCallback> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.automatic.android.sdk.ServiceBindingCallback"));
			return handle;
		}

		/// <summary>
		/// The class reference is released before base disposal, and zeroing the field keeps a
		/// repeated Dispose from releasing it twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs first, so a handle of the wrong Java type throws InvalidCastException
		/// before the global class reference below is created.
		/// </summary>
		public IServiceBindingCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref  = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onBindingResponse_ZLcom_automatic_android_sdk_SdkError_;
#pragma warning disable 0169
		static Delegate GetOnBindingResponse_ZLcom_automatic_android_sdk_SdkError_Handler ()
		{
			if (cb_onBindingResponse_ZLcom_automatic_android_sdk_SdkError_ == null)
				cb_onBindingResponse_ZLcom_automatic_android_sdk_SdkError_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, IntPtr>) n_OnBindingResponse_ZLcom_automatic_android_sdk_SdkError_);
			return cb_onBindingResponse_ZLcom_automatic_android_sdk_SdkError_;
		}

		/// <summary>
		/// The boolean arrives as a plain value that needs no wrapping, so only the Java error
		/// object is wrapped. DoNotTransfer is used because Java still owns that reference.
		/// </summary>
		static void n_OnBindingResponse_ZLcom_automatic_android_sdk_SdkError_ (IntPtr jnienv, IntPtr native__this, bool p0, IntPtr native_p1)
		{
			global::GarleLor.IServiceBindingCallback __this = global::Java.Lang.Object.GetObject<global::GarleLor.IServiceBindingCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::GarleLor.SdkError p1 = global::Java.Lang.Object.GetObject<global::GarleLor.SdkError> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnBindingResponse (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// The method ID is cached per instance because it depends on this instance's class_ref.
		/// </summary>
		IntPtr id_onBindingResponse_ZLcom_automatic_android_sdk_SdkError_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.automatic.android.sdk']/interface[@name='ServiceBindingCallback']/method[@name='onBindingResponse' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='com.automatic.android.sdk.SdkError']]"
		public unsafe void OnBindingResponse (bool p0, global::GarleLor.SdkError p1)
		{
			if (id_onBindingResponse_ZLcom_automatic_android_sdk_SdkError_ == IntPtr.Zero)
				id_onBindingResponse_ZLcom_automatic_android_sdk_SdkError_ = JNIEnv.GetMethodID (class_ref, "onBindingResponse", "(ZLcom/automatic/android/sdk/SdkError;)V");
			// The descriptor fixes the argument order: Z is the boolean placed in slot 0, the L…;
			// entry is the error object placed in slot 1, and V means nothing is returned.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_onBindingResponse_ZLcom_automatic_android_sdk_SdkError_, __args);
		}

	}
}
