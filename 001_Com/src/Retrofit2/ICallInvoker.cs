/*
 * Wraps a Java retrofit2.Call so C# code can run, cancel, clone and inspect it, and routes Java
 * calls into managed ICall implementations. Each outgoing member caches a method ID looked up on
 * class_ref and passes Handle to JNIEnv; class_ref is the call's concrete class, held as a global
 * reference from construction until Dispose. Incoming calls enter through static n_ handlers,
 * whose delegates the Get...Handler methods build once. A call runs once, through Execute or
 * Enqueue; Clone gives a fresh call for another try.
 */
using System;
using Android.Runtime;

namespace Retrofit2 {

	// Metadata.xml XPath interface reference: path="/api/package[@name='retrofit2']/interface[@name='Call']"
	[global::Android.Runtime.Register ("retrofit2/Call", DoNotGenerateAcw=true)]
	internal class ICallInvoker : global::Java.Lang.Object, global::Retrofit2.ICall {
		/// <summary>
		/// Resolved once per process and used only by Validate; method IDs are looked up on
		/// class_ref, the concrete class of the wrapped call.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("retrofit2/Call");

		/// <summary>
		/// Set in the constructor and released in Dispose; ThresholdClass returns it, so it is the
		/// concrete class, not retrofit2.Call.
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ICallInvoker); }
		}

		/// <summary>
		/// Returns an existing managed peer or a new wrapper for handle; transfer says whether the
		/// wrapper takes over the reference.
		/// </summary>
		public static global::Retrofit2.ICall GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Retrofit2.ICall> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// A handle that is not a retrofit2.Call fails here, before the base constructor takes
			// ownership of it.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "retrofit2.Call"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Deletes the global class reference at most once, because it is zeroed afterward; the
			// base class then releases the wrapper's own handle.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ICallInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The concrete class of the call (not the interface) is kept for the method lookups
			// below, as a global reference that lives as long as this wrapper.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_isCanceled;
#pragma warning disable 0169
		/// <summary>
		/// Builds the JNINativeWrapper delegate on first request and reuses it afterward. The
		/// runtime looks this method up by name when it registers the Java isCanceled for a managed
		/// implementer.
		/// </summary>
		static Delegate GetIsCanceledHandler ()
		{
			if (cb_isCanceled == null)
				cb_isCanceled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsCanceled);
			return cb_isCanceled;
		}

		static bool n_IsCanceled (IntPtr jnienv, IntPtr native__this)
		{
			// The Java this is a reference Java still owns, so it is wrapped with DoNotTransfer;
			// the managed result goes back as a JNI boolean.
			global::Retrofit2.ICall __this = global::Java.Lang.Object.GetObject<global::Retrofit2.ICall> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsCanceled;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs are per instance, because class_ref is the concrete class of this wrapper's
		/// call and can differ between wrappers.
		/// </summary>
		IntPtr id_isCanceled;
		public unsafe bool IsCanceled {
			get {
				if (id_isCanceled == IntPtr.Zero)
					id_isCanceled = JNIEnv.GetMethodID (class_ref, "isCanceled", "()Z");
				// True after Cancel, whether Cancel was called from C# or from Java.
				return JNIEnv.CallBooleanMethod (Handle, id_isCanceled);
			}
		}

		static Delegate cb_isExecuted;
#pragma warning disable 0169
		static Delegate GetIsExecutedHandler ()
		{
			if (cb_isExecuted == null)
				cb_isExecuted = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsExecuted);
			return cb_isExecuted;
		}

		static bool n_IsExecuted (IntPtr jnienv, IntPtr native__this)
		{
			global::Retrofit2.ICall __this = global::Java.Lang.Object.GetObject<global::Retrofit2.ICall> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsExecuted;
		}
#pragma warning restore 0169

		IntPtr id_isExecuted;
		public unsafe bool IsExecuted {
			get {
				// True once Execute or Enqueue has run this call; a clone starts out false.
				if (id_isExecuted == IntPtr.Zero)
					id_isExecuted = JNIEnv.GetMethodID (class_ref, "isExecuted", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isExecuted);
			}
		}

		static Delegate cb_cancel;
#pragma warning disable 0169
		static Delegate GetCancelHandler ()
		{
			if (cb_cancel == null)
				cb_cancel = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Cancel);
			return cb_cancel;
		}

		static void n_Cancel (IntPtr jnienv, IntPtr native__this)
		{
			global::Retrofit2.ICall __this = global::Java.Lang.Object.GetObject<global::Retrofit2.ICall> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Cancel ();
		}
#pragma warning restore 0169

		IntPtr id_cancel;
		public unsafe void Cancel ()
		{
			if (id_cancel == IntPtr.Zero)
				id_cancel = JNIEnv.GetMethodID (class_ref, "cancel", "()V");
			JNIEnv.CallVoidMethod (Handle, id_cancel);
		}

		static Delegate cb_clone;
#pragma warning disable 0169
		static Delegate GetCloneHandler ()
		{
			if (cb_clone == null)
				cb_clone = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Clone);
			return cb_clone;
		}

		static IntPtr n_Clone (IntPtr jnienv, IntPtr native__this)
		{
			global::Retrofit2.ICall __this = global::Java.Lang.Object.GetObject<global::Retrofit2.ICall> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed result is handed to Java as a new local reference made by
			// ToLocalJniHandle, which Java takes over on return.
			return JNIEnv.ToLocalJniHandle (__this.Clone ());
		}
#pragma warning restore 0169

		IntPtr id_clone;
		public unsafe global::Retrofit2.ICall Clone ()
		{
			// A new Java call for the same request, wrapped in its own invoker.
			if (id_clone == IntPtr.Zero)
				id_clone = JNIEnv.GetMethodID (class_ref, "clone", "()Lretrofit2/Call;");
			return global::Java.Lang.Object.GetObject<global::Retrofit2.ICall> (JNIEnv.CallObjectMethod  (Handle, id_clone), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_enqueue_Lretrofit2_Callback_;
#pragma warning disable 0169
		static Delegate GetEnqueue_Lretrofit2_Callback_Handler ()
		{
			if (cb_enqueue_Lretrofit2_Callback_ == null)
				cb_enqueue_Lretrofit2_Callback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Enqueue_Lretrofit2_Callback_);
			return cb_enqueue_Lretrofit2_Callback_;
		}

		static void n_Enqueue_Lretrofit2_Callback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Retrofit2.ICall __this = global::Java.Lang.Object.GetObject<global::Retrofit2.ICall> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The callback reference stays Java-owned; the managed ICallback is looked up or
			// wrapped around it without taking it over.
			global::Retrofit2.ICallback p0 = global::Java.Lang.Object.GetObject<global::Retrofit2.ICallback> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Enqueue (p0);
		}
#pragma warning restore 0169

		IntPtr id_enqueue_Lretrofit2_Callback_;
		public unsafe void Enqueue (global::Retrofit2.ICallback p0)
		{
			if (id_enqueue_Lretrofit2_Callback_ == IntPtr.Zero)
				id_enqueue_Lretrofit2_Callback_ = JNIEnv.GetMethodID (class_ref, "enqueue", "(Lretrofit2/Callback;)V");
			// The callback is packed into the single JValue argument; Enqueue returns at once, and
			// the call's outcome is reported to the callback later.
			JValue* __args = stackalloc JValue [1];
			// The callback goes by its Java handle: a Java callback's own object, or the Java peer
			// of a managed ICallback, whose calls come back through ICallbackInvoker's handlers.
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_enqueue_Lretrofit2_Callback_, __args);
		}

		static Delegate cb_execute;
#pragma warning disable 0169
		static Delegate GetExecuteHandler ()
		{
			if (cb_execute == null)
				cb_execute = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Execute);
			return cb_execute;
		}

		static IntPtr n_Execute (IntPtr jnienv, IntPtr native__this)
		{
			global::Retrofit2.ICall __this = global::Java.Lang.Object.GetObject<global::Retrofit2.ICall> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Execute ());
		}
#pragma warning restore 0169

		IntPtr id_execute;
		public unsafe global::Retrofit2.Response Execute ()
		{
			// Blocks until the response is there; a second call throws the Java
			// IllegalStateException as a managed Java.Lang.Throwable.
			if (id_execute == IntPtr.Zero)
				id_execute = JNIEnv.GetMethodID (class_ref, "execute", "()Lretrofit2/Response;");
			// TransferLocalRef lets the Response wrapper take over and release the local reference
			// that CallObjectMethod returned.
			return global::Java.Lang.Object.GetObject<global::Retrofit2.Response> (JNIEnv.CallObjectMethod  (Handle, id_execute), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_request;
#pragma warning disable 0169
		static Delegate GetRequestHandler ()
		{
			if (cb_request == null)
				cb_request = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Request);
			return cb_request;
		}

		static IntPtr n_Request (IntPtr jnienv, IntPtr native__this)
		{
			global::Retrofit2.ICall __this = global::Java.Lang.Object.GetObject<global::Retrofit2.ICall> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Request ());
		}
#pragma warning restore 0169

		IntPtr id_request;
		public unsafe global::Okhttp3.Request Request ()
		{
			if (id_request == IntPtr.Zero)
				id_request = JNIEnv.GetMethodID (class_ref, "request", "()Lokhttp3/Request;");
			// Reads the request without running the call, so it also works before Execute or
			// Enqueue; for example, Request ().Method () gives "GET" for a GET call, and Request
			// ().Url () gives its URL.
			return global::Java.Lang.Object.GetObject<global::Okhttp3.Request> (JNIEnv.CallObjectMethod  (Handle, id_request), JniHandleOwnership.TransferLocalRef);
		}

	}
}
