/*
 * Lets C# use a Java object that implements the Commons IO file filter interface when no managed
 * class stands for it, and lets Java call filters written in C#. The constructor checks the handle
 * with Validate, then keeps a global reference to the object's concrete class; every method ID is
 * looked up on that class, and Dispose releases it. Outgoing Accept calls go through
 * CallBooleanMethod; incoming Java calls arrive at the static n_ handlers, which wrap their
 * arguments and call the managed implementation.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Commons.IO.Filefilter {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.commons.io.filefilter']/interface[@name='IOFileFilter']"
	[global::Android.Runtime.Register ("org/apache/commons/io/filefilter/IOFileFilter", DoNotGenerateAcw=true)]
	internal class IOFileFilterInvoker : global::Java.Lang.Object, IOFileFilter {

		/// <summary>
		/// The interface class itself, found once when the type is initialized and used only for
		/// the instance check in Validate.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("org/apache/commons/io/filefilter/IOFileFilter");
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IOFileFilterInvoker); }
		}

		public static IOFileFilter GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IOFileFilter> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor, so a handle of another Java type throws an
		/// InvalidCastException naming both types and is never wrapped.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "org.apache.commons.io.filefilter.IOFileFilter"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Deletes the global class reference and zeroes it, so a second Dispose does not
			// delete it again.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IOFileFilterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_accept_Ljava_io_File_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the JNINativeWrapper delegate once and returns the cached one afterward. The
		/// runtime finds this method by the name in a Register connector string when it binds the
		/// Java method to managed code.
		/// </summary>
		static Delegate GetAccept_Ljava_io_File_Handler ()
		{
			if (cb_accept_Ljava_io_File_ == null)
				cb_accept_Ljava_io_File_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Accept_Ljava_io_File_);
			return cb_accept_Ljava_io_File_;
		}

		static bool n_Accept_Ljava_io_File_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Java still owns the references passed to a native method, so the wrappers are made
			// with DoNotTransfer and nothing is released here.
			global::Org.Apache.Commons.IO.Filefilter.IOFileFilter __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.IO.Filefilter.IOFileFilter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.IO.File p0 = global::Java.Lang.Object.GetObject<global::Java.IO.File> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.Accept (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// An instance field, not a static one, because the method ID belongs to this wrapper's
		/// concrete class, and different wrappers can hold different classes.
		/// </summary>
		IntPtr id_accept_Ljava_io_File_;
		public unsafe bool Accept (global::Java.IO.File p0)
		{
			if (id_accept_Ljava_io_File_ == IntPtr.Zero)
				id_accept_Ljava_io_File_ = JNIEnv.GetMethodID (class_ref, "accept", "(Ljava/io/File;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return JNIEnv.CallBooleanMethod (Handle, id_accept_Ljava_io_File_, __args);
		}

		static Delegate cb_accept_Ljava_io_File_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetAccept_Ljava_io_File_Ljava_lang_String_Handler ()
		{
			if (cb_accept_Ljava_io_File_Ljava_lang_String_ == null)
				cb_accept_Ljava_io_File_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_Accept_Ljava_io_File_Ljava_lang_String_);
			return cb_accept_Ljava_io_File_Ljava_lang_String_;
		}

		static bool n_Accept_Ljava_io_File_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.Apache.Commons.IO.Filefilter.IOFileFilter __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.IO.Filefilter.IOFileFilter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.IO.File p0 = global::Java.Lang.Object.GetObject<global::Java.IO.File> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The name is copied into a managed string without taking over the Java reference.
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			return __this.Accept (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_accept_Ljava_io_File_Ljava_lang_String_;
		public unsafe bool Accept (global::Java.IO.File p0, string p1)
		{
			if (id_accept_Ljava_io_File_Ljava_lang_String_ == IntPtr.Zero)
				id_accept_Ljava_io_File_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "accept", "(Ljava/io/File;Ljava/lang/String;)Z");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			bool __ret = JNIEnv.CallBooleanMethod (Handle, id_accept_Ljava_io_File_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p1);
			return __ret;
		}
	}
}
