/*
 * Binds the Java class org.apache.commons.io.filefilter.NotFileFilter to managed code through JNI.
 * The constructor builds the Java peer and stores its handle. A managed subclass is created by
 * signature against its own runtime type, and this exact type uses a cached constructor ID.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Commons.IO.Filefilter {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.commons.io.filefilter']/class[@name='NotFileFilter']"
	[global::Android.Runtime.Register ("org/apache/commons/io/filefilter/NotFileFilter", DoNotGenerateAcw=true)]
	public partial class NotFileFilter : global::Org.Apache.Commons.IO.Filefilter.AbstractFileFilter, global::Java.IO.ISerializable {
		/// <summary>
		/// Filled on the first class_ref read, because FindClass writes it through ref, and reused
		/// after that.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/apache/commons/io/filefilter/NotFileFilter", ref java_class_handle);
			}
		}
		/// <summary>
		/// Report this binding's Java class and managed type to the base peer machinery.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
		protected override global::System.Type ThresholdType {
			get { return typeof (NotFileFilter); }
		}
		/// <summary>
		/// Wraps an existing Java reference, and transfer decides who owns the handle.
		/// </summary>
		protected NotFileFilter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		static IntPtr id_ctor_Lorg_apache_commons_io_filefilter_IOFileFilter_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.io.filefilter']/class[@name='NotFileFilter']/constructor[@name='NotFileFilter' and count(parameter)=1 and parameter[1][@type='org.apache.commons.io.filefilter.IOFileFilter']]"
		[Register (".ctor", "(Lorg/apache/commons/io/filefilter/IOFileFilter;)V", "")]
		public unsafe NotFileFilter (global::Org.Apache.Commons.IO.Filefilter.IOFileFilter p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the peer exists, so nothing is created again.
			if (Handle != IntPtr.Zero)
				return;

			// Holds the single JNI argument, p0, on the stack for both creation paths.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Subclasses take this path so that their own Java type is created, not NotFileFilter.
			if (GetType () != typeof (NotFileFilter)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lorg/apache/commons/io/filefilter/IOFileFilter;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lorg/apache/commons/io/filefilter/IOFileFilter;)V", __args);
				return;
			}

			// Looked up once and cached, because the ID stays the same for later calls.
			if (id_ctor_Lorg_apache_commons_io_filefilter_IOFileFilter_ == IntPtr.Zero)
				id_ctor_Lorg_apache_commons_io_filefilter_IOFileFilter_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/apache/commons/io/filefilter/IOFileFilter;)V");
			// StartCreateInstance returns a local reference, and TransferLocalRef passes it to
			// this object. FinishCreateInstance then runs the constructor with p0.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_apache_commons_io_filefilter_IOFileFilter_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_apache_commons_io_filefilter_IOFileFilter_, __args);
		}
	}
}
