/*
 * Lets managed code call a Java object that implements retrofit2/Callback, and passes calls made
 * from Java on to a managed ICallback. The constructor checks the handle against the interface
 * class and keeps a global reference to the object's own class. OnFailure and OnResponse look up
 * their method ids on that class the first time they run, then call through JNI with an argument
 * array allocated on the stack. The static n_ methods work in the other direction: they wrap the
 * borrowed Java handles as managed objects and call the managed implementation.
 */
using System;
using Android.Runtime;

namespace Retrofit2 {

	// Metadata.xml XPath interface reference: path="/api/package[@name='retrofit2']/interface[@name='Callback']"
	[global::Android.Runtime.Register ("retrofit2/Callback", DoNotGenerateAcw=true)]
	internal class ICallbackInvoker : global::Java.Lang.Object, global::Retrofit2.ICallback {
		/// <summary>
		/// Resolved once, when the type is first used, and shared by every instance; in this class
		/// only Validate's instance check reads it, and method lookups never do.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("retrofit2/Callback");

		/// <summary>
		/// A global reference to the wrapped object's concrete class rather than to the interface,
		/// and owned by this instance: the constructor creates it and Dispose deletes it.
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ICallbackInvoker); }
		}

		public static global::Retrofit2.ICallback GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Retrofit2.ICallback> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// This runs inside the constructor's base call, so a handle whose object does not
			// implement retrofit2.Callback throws before any wrapper exists; the message names the
			// object's real Java class.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "retrofit2.Callback"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The reference is deleted once and the field is then zeroed, so a second Dispose
			// skips the delete instead of releasing the same global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ICallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is valid only during the current
			// native call; it is promoted to a global reference so it can be kept, and the local
			// one is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onFailure_Lretrofit2_Call_Ljava_lang_Throwable_;
#pragma warning disable 0169
		static Delegate GetOnFailure_Lretrofit2_Call_Ljava_lang_Throwable_Handler ()
		{
			// Created once and kept in a static field so the delegate that Java calls stays
			// reachable.
			if (cb_onFailure_Lretrofit2_Call_Ljava_lang_Throwable_ == null)
				cb_onFailure_Lretrofit2_Call_Ljava_lang_Throwable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnFailure_Lretrofit2_Call_Ljava_lang_Throwable_);
			return cb_onFailure_Lretrofit2_Call_Ljava_lang_Throwable_;
		}

		/// <summary>
		/// Called from Java (on the thread the call runs on) when the Java peer of a managed
		/// ICallback gets onFailure; the handles are borrowed, so both are wrapped with
		/// DoNotTransfer.
		/// </summary>
		static void n_OnFailure_Lretrofit2_Call_Ljava_lang_Throwable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Retrofit2.ICallback __this = global::Java.Lang.Object.GetObject<global::Retrofit2.ICallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Retrofit2.ICall p0 = global::Java.Lang.Object.GetObject<global::Retrofit2.ICall> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Throwable p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Throwable> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnFailure (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// This stays zero until the first OnFailure call on this instance; the id is cached per
		/// instance because it comes from this object's class_ref.
		/// </summary>
		IntPtr id_onFailure_Lretrofit2_Call_Ljava_lang_Throwable_;
		public unsafe void OnFailure (global::Retrofit2.ICall p0, global::Java.Lang.Throwable p1)
		{
			if (id_onFailure_Lretrofit2_Call_Ljava_lang_Throwable_ == IntPtr.Zero)
				id_onFailure_Lretrofit2_Call_Ljava_lang_Throwable_ = JNIEnv.GetMethodID (class_ref, "onFailure", "(Lretrofit2/Call;Ljava/lang/Throwable;)V");
			// The arguments follow the JNI signature, the call first and then the throwable, and
			// the array holds exactly the two entries that the signature declares.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_onFailure_Lretrofit2_Call_Ljava_lang_Throwable_, __args);
		}

		static Delegate cb_onResponse_Lretrofit2_Call_Lretrofit2_Response_;
#pragma warning disable 0169
		static Delegate GetOnResponse_Lretrofit2_Call_Lretrofit2_Response_Handler ()
		{
			if (cb_onResponse_Lretrofit2_Call_Lretrofit2_Response_ == null)
				cb_onResponse_Lretrofit2_Call_Lretrofit2_Response_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnResponse_Lretrofit2_Call_Lretrofit2_Response_);
			return cb_onResponse_Lretrofit2_Call_Lretrofit2_Response_;
		}

		/// <summary>
		/// Called from Java when the Java peer of a managed ICallback gets onResponse: the call
		/// comes in through ICallInvoker and the response as a Retrofit2.Response.
		/// </summary>
		static void n_OnResponse_Lretrofit2_Call_Lretrofit2_Response_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Retrofit2.ICallback __this = global::Java.Lang.Object.GetObject<global::Retrofit2.ICallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Retrofit2.ICall p0 = global::Java.Lang.Object.GetObject<global::Retrofit2.ICall> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Retrofit2.Response p1 = global::Java.Lang.Object.GetObject<global::Retrofit2.Response> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnResponse (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// The same lazy lookup per instance as the onFailure id, here for the signature that takes
		/// a Call and a Response.
		/// </summary>
		IntPtr id_onResponse_Lretrofit2_Call_Lretrofit2_Response_;
		public unsafe void OnResponse (global::Retrofit2.ICall p0, global::Retrofit2.Response p1)
		{
			if (id_onResponse_Lretrofit2_Call_Lretrofit2_Response_ == IntPtr.Zero)
				id_onResponse_Lretrofit2_Call_Lretrofit2_Response_ = JNIEnv.GetMethodID (class_ref, "onResponse", "(Lretrofit2/Call;Lretrofit2/Response;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_onResponse_Lretrofit2_Call_Lretrofit2_Response_, __args);
		}

	}
}
