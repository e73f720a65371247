/*
 * Binds the Commons IO abstract file filter, whose two Accept overloads call the Java accept
 * methods and can be overridden in C#. Each method caches its method ID, packs its arguments into
 * a stack-allocated JValue array, and then picks a virtual or a nonvirtual Java call by comparing
 * GetType () with ThresholdType. The Register attributes name connector methods through which Java
 * calls reach a managed override.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Commons.IO.Filefilter {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.commons.io.filefilter']/class[@name='AbstractFileFilter']"
	[global::Android.Runtime.Register ("org/apache/commons/io/filefilter/AbstractFileFilter", DoNotGenerateAcw=true)]
	public abstract partial class AbstractFileFilter : global::Java.Lang.Object, global::Org.Apache.Commons.IO.Filefilter.IOFileFilter {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/apache/commons/io/filefilter/AbstractFileFilter", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AbstractFileFilter); }
		}

		protected AbstractFileFilter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_accept_Ljava_io_File_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.io.filefilter']/class[@name='AbstractFileFilter']/method[@name='accept' and count(parameter)=1 and parameter[1][@type='java.io.File']]"
		[Register ("accept", "(Ljava/io/File;)Z", "GetAccept_Ljava_io_File_Handler")]
		public virtual unsafe bool Accept (global::Java.IO.File p0)
		{
			if (id_accept_Ljava_io_File_ == IntPtr.Zero)
				id_accept_Ljava_io_File_ = JNIEnv.GetMethodID (class_ref, "accept", "(Ljava/io/File;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// When the object is exactly the bound type, a normal virtual call is made. For a
			// managed subclass, whose Accept override may call base, the call is made nonvirtually
			// on ThresholdClass, so it runs the Java implementation instead of dispatching back
			// into the override and looping.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod (Handle, id_accept_Ljava_io_File_, __args);
			else
				return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "accept", "(Ljava/io/File;)Z"), __args);
		}

		static IntPtr id_accept_Ljava_io_File_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.io.filefilter']/class[@name='AbstractFileFilter']/method[@name='accept' and count(parameter)=2 and parameter[1][@type='java.io.File'] and parameter[2][@type='java.lang.String']]"
		[Register ("accept", "(Ljava/io/File;Ljava/lang/String;)Z", "GetAccept_Ljava_io_File_Ljava_lang_String_Handler")]
		public virtual unsafe bool Accept (global::Java.IO.File p0, string p1)
		{
			if (id_accept_Ljava_io_File_Ljava_lang_String_ == IntPtr.Zero)
				id_accept_Ljava_io_File_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "accept", "(Ljava/io/File;Ljava/lang/String;)Z");
			// The name goes to Java as a new local string reference, which the finally block
			// deletes even when the Java call throws.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				// Same choice as in the one-argument overload; the nonvirtual branch resolves its
				// method ID on every call instead of caching it.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_accept_Ljava_io_File_Ljava_lang_String_, __args);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "accept", "(Ljava/io/File;Ljava/lang/String;)Z"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}
	}
}
