/*
 * Wraps the Java class DelegateFileFilter. It has two public constructors: one takes a Java
 * FilenameFilter and the other a Java FileFilter. The C# argument type chooses the overload, and
 * that fixes which JNI constructor signature runs. Each constructor stops if a Java object is
 * already bound. Otherwise it builds a managed subclass from its own Java type by signature, or
 * caches the matching constructor ID and creates the Java object directly.
 */
using System;
using Android.Runtime;


namespace Org.Apache.Commons.IO.Filefilter
{
	/// <summary>
	/// DoNotGenerateAcw: the Java class already exists, so no Java wrapper is generated for this
	/// type.
	/// </summary>
	[global::Android.Runtime.Register ("org/apache/commons/io/filefilter/DelegateFileFilter", DoNotGenerateAcw=true)]
	public class DelegateFileFilter : global::Org.Apache.Commons.IO.Filefilter.AbstractFileFilter, global::Java.IO.ISerializable {
		/// <summary>
		/// Java class reference cache, filled on first use of class_ref.
		/// </summary>
		internal new static IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/apache/commons/io/filefilter/DelegateFileFilter", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DelegateFileFilter); }
		}

		/// <summary>
		/// Adopts an existing Java object. The transfer value decides ownership of javaReference.
		/// </summary>
		protected DelegateFileFilter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Constructor ID for the FilenameFilter overload, separate from the FileFilter one because
		/// the signatures differ.
		/// </summary>
		static IntPtr id_ctor_Ljava_io_FilenameFilter_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.io.filefilter']/class[@name='DelegateFileFilter']/constructor[@name='DelegateFileFilter' and count(parameter)=1 and parameter[1][@type='java.io.FilenameFilter']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/io/FilenameFilter;)V", "")]
		public unsafe DelegateFileFilter (global::Java.IO.IFilenameFilter p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object is already bound, so construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			// The wrapped filter is passed as the single JNI argument from a stack buffer used by
			// both creation paths.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// A managed subclass is created from its own Java type using the FilenameFilter
			// signature.
			if (GetType () != typeof (DelegateFileFilter)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Ljava/io/FilenameFilter;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Ljava/io/FilenameFilter;)V", __args);
				return;
			}

			// Looked up on first direct construction and reused after that.
			if (id_ctor_Ljava_io_FilenameFilter_ == IntPtr.Zero)
				id_ctor_Ljava_io_FilenameFilter_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/io/FilenameFilter;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_io_FilenameFilter_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_io_FilenameFilter_, __args);
		}

		/// <summary>
		/// Constructor ID for the FileFilter overload, cached independently of the FilenameFilter
		/// one.
		/// </summary>
		static IntPtr id_ctor_Ljava_io_FileFilter_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.io.filefilter']/class[@name='DelegateFileFilter']/constructor[@name='DelegateFileFilter' and count(parameter)=1 and parameter[1][@type='java.io.FileFilter']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/io/FileFilter;)V", "")]
		public unsafe DelegateFileFilter (global::Java.IO.IFileFilter p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early exit as the other constructor when a Java object is already bound.
			if (Handle != IntPtr.Zero)
				return;

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Subclass path: the Java type comes from GetType(), and the FileFilter signature
			// selects the constructor.
			if (GetType () != typeof (DelegateFileFilter)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Ljava/io/FileFilter;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Ljava/io/FileFilter;)V", __args);
				return;
			}

			// The FileFilter constructor ID is fetched once, then SetHandle takes ownership of the
			// new local reference before FinishCreateInstance runs the constructor.
			if (id_ctor_Ljava_io_FileFilter_ == IntPtr.Zero)
				id_ctor_Ljava_io_FileFilter_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/io/FileFilter;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_io_FileFilter_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_io_FileFilter_, __args);
		}

	}
}
