/*
 * Exposes a Java static utility class to managed code, where each public method passes its
 * arguments to the Java static method of the same name through JNI and wraps the returned Java
 * object as an IOFileFilter. Every call first resolves the Java class through class_ref, then
 * resolves and caches its own method ID in a dedicated static field, so the JNI lookups happen
 * only while that field is still zero. Arguments go into a stack-allocated JValue array in the
 * order the JNI signature lists them. String arguments are turned into temporary Java strings that
 * are released afterwards. The returned local reference is handed over to the managed wrapper.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Commons.IO.Filefilter {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.commons.io.filefilter']/class[@name='FileFilterUtils']"
	[global::Android.Runtime.Register ("org/apache/commons/io/filefilter/FileFilterUtils", DoNotGenerateAcw=true)]
	public class FileFilterUtils : global::Java.Lang.Object {
		/// <summary>
		/// Holds the cached JNI class reference filled in by FindClass through the ref parameter;
		/// it stays zero until class_ref is first read, and every method in this type reaches the
		/// Java class only through class_ref.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Looks up the Java class on the first read and stores the result in java_class_handle;
		/// later reads return the stored reference. Each static method below reads this before
		/// resolving its method ID, so the class lookup always comes first.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/apache/commons/io/filefilter/FileFilterUtils", ref java_class_handle);
			}
		}

		/// <summary>
		/// Supplies the Java class to the Java.Lang.Object base so it can tell this exact binding
		/// type apart from managed subclasses when it handles the peer object.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The managed counterpart of ThresholdClass; a subclass instance reports a different
		/// GetType() than this value, which is how the base recognises it as derived.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (FileFilterUtils); }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one; transfer says whether the wrapper
		/// takes over javaReference, so a caller passing TransferLocalRef must not delete that
		/// reference itself.
		/// </summary>
		protected FileFilterUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached JNI ID of the parameterless Java constructor, looked up only on the first
		/// construction of this exact type and reused after that.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.io.filefilter']/class[@name='FileFilterUtils']/constructor[@name='FileFilterUtils' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public FileFilterUtils () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle can already be set at this point, for example when the base constructor has
			// attached the instance to a Java object; creating a second Java object would leave
			// the first without its managed peer, so the method stops here.
			if (Handle != IntPtr.Zero)
				return;

		  	// A managed subclass needs its own Java class, not this one, so the instance is
		  	// created from GetType() with the "()V" signature, meaning no arguments and a void
		  	// return, instead of through the cached constructor ID.
		  	if (GetType () != typeof (FileFilterUtils)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				// Creation is split into a start and a finish step so that Handle already holds
				// the new object when its Java constructor runs in FinishCreateInstance.
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// The ID is fetched on the first construction and kept in the static field; "<init>"
			// is the JNI name for a constructor and "()V" picks the one that takes no arguments.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// TransferLocalRef lets the wrapper take over the local reference that
			// StartCreateInstance returns, so it is not deleted here.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor), 
					JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor on the object already stored in Handle, using the class
			// and constructor ID cached above.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Each overload keeps its own ID field because the Java overloads share one name but have
		/// different signatures and so different method IDs; this one matches the signature with a
		/// single java.io.File argument.
		/// </summary>
		static IntPtr id_ageFileFilter_Ljava_io_File_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.io.filefilter']/class[@name='FileFilterUtils']/method[@name='ageFileFilter' and count(parameter)=1 and parameter[1][@type='java.io.File']]"
		[Register ("ageFileFilter", "(Ljava/io/File;)Lorg/apache/commons/io/filefilter/IOFileFilter;", "")]
		public static unsafe global::Org.Apache.Commons.IO.Filefilter.IOFileFilter AgeFileFilter (global::Java.IO.File p0)
		{
			// Lazy lookup: while the field is zero the static method ID is resolved from the class
			// and the exact signature string, then it is kept for every later call. A signature
			// that does not match the Java method makes the lookup fail instead of binding another
			// overload.
			if (id_ageFileFilter_Ljava_io_File_ == IntPtr.Zero)
				id_ageFileFilter_Ljava_io_File_ = JNIEnv.GetStaticMethodID (class_ref, "ageFileFilter", "(Ljava/io/File;)Lorg/apache/commons/io/filefilter/IOFileFilter;");
			// One JValue for each Java parameter; the array lives on the stack of this call and is
			// gone when the method returns, so nothing has to be freed.
			JValue* __args = stackalloc JValue [1];
			// The File wrapper is packed as a Java object reference in the first slot, matching
			// the first type in the signature.
			__args [0] = new JValue (p0);
			// CallStaticObjectMethod returns a local reference, and TransferLocalRef hands it to
			// the wrapper GetObject builds, so this method does not delete it.
			global::Org.Apache.Commons.IO.Filefilter.IOFileFilter __ret = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.IO.Filefilter.IOFileFilter> (JNIEnv.CallStaticObjectMethod  (class_ref, id_ageFileFilter_Ljava_io_File_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// The trailing Z in this signature is the JNI code for a Java boolean, so this ID belongs
		/// to the File-plus-flag overload.
		/// </summary>
		static IntPtr id_ageFileFilter_Ljava_io_File_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.io.filefilter']/class[@name='FileFilterUtils']/method[@name='ageFileFilter' and count(parameter)=2 and parameter[1][@type='java.io.File'] and parameter[2][@type='boolean']]"
		[Register ("ageFileFilter", "(Ljava/io/File;Z)Lorg/apache/commons/io/filefilter/IOFileFilter;", "")]
		public static unsafe global::Org.Apache.Commons.IO.Filefilter.IOFileFilter AgeFileFilter (global::Java.IO.File p0, bool p1)
		{
			if (id_ageFileFilter_Ljava_io_File_Z == IntPtr.Zero)
				id_ageFileFilter_Ljava_io_File_Z = JNIEnv.GetStaticMethodID (class_ref, "ageFileFilter", "(Ljava/io/File;Z)Lorg/apache/commons/io/filefilter/IOFileFilter;");
			// Two slots for two parameters; slot order must follow the signature
			// "(Ljava/io/File;Z)", the File reference first and then the boolean.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			// The C# bool is stored as a JNI boolean in the second slot; moving it to slot 0 would
			// hand the Java method a value of the wrong type.
			__args [1] = new JValue (p1);
			global::Org.Apache.Commons.IO.Filefilter.IOFileFilter __ret = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.IO.Filefilter.IOFileFilter> (JNIEnv.CallStaticObjectMethod  (class_ref, id_ageFileFilter_Ljava_io_File_Z, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// The ID for the java.util.Date overload, which shares its Java name with the File and
		/// long overloads but is a separate method with its own ID.
		/// </summary>
		static IntPtr id_ageFileFilter_Ljava_util_Date_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.io.filefilter']/class[@name='FileFilterUtils']/method[@name='ageFileFilter' and count(parameter)=1 and parameter[1][@type='java.util.Date']]"
		[Register ("ageFileFilter", "(Ljava/util/Date;)Lorg/apache/commons/io/filefilter/IOFileFilter;", "")]
		public static unsafe global::Org.Apache.Commons.IO.Filefilter.IOFileFilter AgeFileFilter (global::Java.Util.Date p0)
		{
			if (id_ageFileFilter_Ljava_util_Date_ == IntPtr.Zero)
				id_ageFileFilter_Ljava_util_Date_ = JNIEnv.GetStaticMethodID (class_ref, "ageFileFilter", "(Ljava/util/Date;)Lorg/apache/commons/io/filefilter/IOFileFilter;");
			// A single slot holds the Date wrapper as a Java object reference.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			global::Org.Apache.Commons.IO.Filefilter.IOFileFilter __ret = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.IO.Filefilter.IOFileFilter> (JNIEnv.CallStaticObjectMethod  (class_ref, id_ageFileFilter_Ljava_util_Date_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// The ID for the Date-plus-boolean overload, signature "(Ljava/util/Date;Z)".
		/// </summary>
		static IntPtr id_ageFileFilter_Ljava_util_Date_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.io.filefilter']/class[@name='FileFilterUtils']/method[@name='ageFileFilter' and count(parameter)=2 and parameter[1][@type='java.util.Date'] and parameter[2][@type='boolean']]"
		[Register ("ageFileFilter", "(Ljava/util/Date;Z)Lorg/apache/commons/io/filefilter/IOFileFilter;", "")]
		public static unsafe global::Org.Apache.Commons.IO.Filefilter.IOFileFilter AgeFileFilter (global::Java.Util.Date p0, bool p1)
		{
			if (id_ageFileFilter_Ljava_util_Date_Z == IntPtr.Zero)
				id_ageFileFilter_Ljava_util_Date_Z = JNIEnv.GetStaticMethodID (class_ref, "ageFileFilter", "(Ljava/util/Date;Z)Lorg/apache/commons/io/filefilter/IOFileFilter;");
			// Two slots in signature order: the Date reference, then the boolean from p1.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			global::Org.Apache.Commons.IO.Filefilter.IOFileFilter __ret = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.IO.Filefilter.IOFileFilter> (JNIEnv.CallStaticObjectMethod  (class_ref, id_ageFileFilter_Ljava_util_Date_Z, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// J is the JNI code for a Java long, a signed 64-bit value, which lines up with the C#
		/// long of p0, so the value is passed without narrowing.
		/// </summary>
		static IntPtr id_ageFileFilter_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.io.filefilter']/class[@name='FileFilterUtils']/method[@name='ageFileFilter' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("ageFileFilter", "(J)Lorg/apache/commons/io/filefilter/IOFileFilter;", "")]
		public static unsafe global::Org.Apache.Commons.IO.Filefilter.IOFileFilter AgeFileFilter (long p0)
		{
			if (id_ageFileFilter_J == IntPtr.Zero)
				id_ageFileFilter_J = JNIEnv.GetStaticMethodID (class_ref, "ageFileFilter", "(J)Lorg/apache/commons/io/filefilter/IOFileFilter;");
			// A primitive long goes directly into the JValue; unlike object arguments it carries
			// no reference to manage.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			global::Org.Apache.Commons.IO.Filefilter.IOFileFilter __ret = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.IO.Filefilter.IOFileFilter> (JNIEnv.CallStaticObjectMethod  (class_ref, id_ageFileFilter_J, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// The "(JZ)" signature takes a long followed by a boolean, for example AgeFileFilter(1000,
		/// true) fills slot 0 with 1000 and slot 1 with true.
		/// </summary>
		static IntPtr id_ageFileFilter_JZ;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.io.filefilter']/class[@name='FileFilterUtils']/method[@name='ageFileFilter' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='boolean']]"
		[Register ("ageFileFilter", "(JZ)Lorg/apache/commons/io/filefilter/IOFileFilter;", "")]
		public static unsafe global::Org.Apache.Commons.IO.Filefilter.IOFileFilter AgeFileFilter (long p0, bool p1)
		{
			if (id_ageFileFilter_JZ == IntPtr.Zero)
				id_ageFileFilter_JZ = JNIEnv.GetStaticMethodID (class_ref, "ageFileFilter", "(JZ)Lorg/apache/commons/io/filefilter/IOFileFilter;");
			// Two slots, filled in the order long then boolean to match "(JZ)".
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			global::Org.Apache.Commons.IO.Filefilter.IOFileFilter __ret = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.IO.Filefilter.IOFileFilter> (JNIEnv.CallStaticObjectMethod  (class_ref, id_ageFileFilter_JZ, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// The ID for the Java method that takes two IOFileFilter arguments and returns another
		/// one; both arguments go through unchanged as Java object references.
		/// </summary>
		static IntPtr id_andFileFilter_Lorg_apache_commons_io_filefilter_IOFileFilter_Lorg_apache_commons_io_filefilter_IOFileFilter_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.io.filefilter']/class[@name='FileFilterUtils']/method[@name='andFileFilter' and count(parameter)=2 and parameter[1][@type='org.apache.commons.io.filefilter.IOFileFilter'] and parameter[2][@type='org.apache.commons.io.filefilter.IOFileFilter']]"
		[Register ("andFileFilter", "(Lorg/apache/commons/io/filefilter/IOFileFilter;Lorg/apache/commons/io/filefilter/IOFileFilter;)Lorg/apache/commons/io/filefilter/IOFileFilter;", "")]
		public static unsafe global::Org.Apache.Commons.IO.Filefilter.IOFileFilter AndFileFilter (global::Org.Apache.Commons.IO.Filefilter.IOFileFilter p0, global::Org.Apache.Commons.IO.Filefilter.IOFileFilter p1)
		{
			if (id_andFileFilter_Lorg_apache_commons_io_filefilter_IOFileFilter_Lorg_apache_commons_io_filefilter_IOFileFilter_ == IntPtr.Zero)
				id_andFileFilter_Lorg_apache_commons_io_filefilter_IOFileFilter_Lorg_apache_commons_io_filefilter_IOFileFilter_ = JNIEnv.GetStaticMethodID (class_ref, "andFileFilter", "(Lorg/apache/commons/io/filefilter/IOFileFilter;Lorg/apache/commons/io/filefilter/IOFileFilter;)Lorg/apache/commons/io/filefilter/IOFileFilter;");
			// Two slots in parameter order: p0 goes in slot 0 and p1 in slot 1, matching the two
			// IOFileFilter entries in the signature.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// The Java result is wrapped as a new managed IOFileFilter and ownership of its local
			// reference passes to that wrapper.
			global::Org.Apache.Commons.IO.Filefilter.IOFileFilter __ret = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.IO.Filefilter.IOFileFilter> (JNIEnv.CallStaticObjectMethod  (class_ref, id_andFileFilter_Lorg_apache_commons_io_filefilter_IOFileFilter_Lorg_apache_commons_io_filefilter_IOFileFilter_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// The ID for the overload taking java.io.FileFilter, which the managed signature exposes
		/// as the IFileFilter interface.
		/// </summary>
		static IntPtr id_asFileFilter_Ljava_io_FileFilter_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.io.filefilter']/class[@name='FileFilterUtils']/method[@name='asFileFilter' and count(parameter)=1 and parameter[1][@type='java.io.FileFilter']]"
		[Register ("asFileFilter", "(Ljava/io/FileFilter;)Lorg/apache/commons/io/filefilter/IOFileFilter;", "")]
		public static unsafe global::Org.Apache.Commons.IO.Filefilter.IOFileFilter AsFileFilter (global::Java.IO.IFileFilter p0)
		{
			if (id_asFileFilter_Ljava_io_FileFilter_ == IntPtr.Zero)
				id_asFileFilter_Ljava_io_FileFilter_ = JNIEnv.GetStaticMethodID (class_ref, "asFileFilter", "(Ljava/io/FileFilter;)Lorg/apache/commons/io/filefilter/IOFileFilter;");
			// The interface argument is packed as a Java object reference, the same as a class
			// wrapper.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			global::Org.Apache.Commons.IO.Filefilter.IOFileFilter __ret = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.IO.Filefilter.IOFileFilter> (JNIEnv.CallStaticObjectMethod  (class_ref, id_asFileFilter_Ljava_io_FileFilter_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// The FilenameFilter overload has its own ID; C# chooses between the two AsFileFilter
		/// overloads by the static type of the argument, so an object that implements both
		/// interfaces needs a cast at the call site or the call is ambiguous.
		/// </summary>
		static IntPtr id_asFileFilter_Ljava_io_FilenameFilter_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.io.filefilter']/class[@name='FileFilterUtils']/method[@name='asFileFilter' and count(parameter)=1 and parameter[1][@type='java.io.FilenameFilter']]"
		[Register ("asFileFilter", "(Ljava/io/FilenameFilter;)Lorg/apache/commons/io/filefilter/IOFileFilter;", "")]
		public static unsafe global::Org.Apache.Commons.IO.Filefilter.IOFileFilter AsFileFilter (global::Java.IO.IFilenameFilter p0)
		{
			if (id_asFileFilter_Ljava_io_FilenameFilter_ == IntPtr.Zero)
				id_asFileFilter_Ljava_io_FilenameFilter_ = JNIEnv.GetStaticMethodID (class_ref, "asFileFilter", "(Ljava/io/FilenameFilter;)Lorg/apache/commons/io/filefilter/IOFileFilter;");
			// One slot holds the IFilenameFilter reference.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			global::Org.Apache.Commons.IO.Filefilter.IOFileFilter __ret = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.IO.Filefilter.IOFileFilter> (JNIEnv.CallStaticObjectMethod  (class_ref, id_asFileFilter_Ljava_io_FilenameFilter_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Methods with no parameters build no JValue array, so they are not marked unsafe and call
		/// CallStaticObjectMethod with only the class and the method ID.
		/// </summary>
		static IntPtr id_directoryFileFilter;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.io.filefilter']/class[@name='FileFilterUtils']/method[@name='directoryFileFilter' and count(parameter)=0]"
		[Register ("directoryFileFilter", "()Lorg/apache/commons/io/filefilter/IOFileFilter;", "")]
		public static global::Org.Apache.Commons.IO.Filefilter.IOFileFilter DirectoryFileFilter ()
		{
			// Same lazy lookup as the other methods; "()" in the signature means the Java method
			// takes no arguments.
			if (id_directoryFileFilter == IntPtr.Zero)
				id_directoryFileFilter = JNIEnv.GetStaticMethodID (class_ref, "directoryFileFilter", "()Lorg/apache/commons/io/filefilter/IOFileFilter;");
			// The result is wrapped straight away, taking over the local reference, with no
			// temporary variable.
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.IO.Filefilter.IOFileFilter> (JNIEnv.CallStaticObjectMethod  (class_ref, id_directoryFileFilter), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached ID for the parameterless falseFileFilter method, filled on first use.
		/// </summary>
		static IntPtr id_falseFileFilter;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.io.filefilter']/class[@name='FileFilterUtils']/method[@name='falseFileFilter' and count(parameter)=0]"
		[Register ("falseFileFilter", "()Lorg/apache/commons/io/filefilter/IOFileFilter;", "")]
		public static global::Org.Apache.Commons.IO.Filefilter.IOFileFilter FalseFileFilter ()
		{
			if (id_falseFileFilter == IntPtr.Zero)
				id_falseFileFilter = JNIEnv.GetStaticMethodID (class_ref, "falseFileFilter", "()Lorg/apache/commons/io/filefilter/IOFileFilter;");
			// As with the other parameterless calls, only the class and method ID are passed, and
			// the wrapper owns the returned reference.
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.IO.Filefilter.IOFileFilter> (JNIEnv.CallStaticObjectMethod  (class_ref, id_falseFileFilter), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached ID for the parameterless fileFileFilter method.
		/// </summary>
		static IntPtr id_fileFileFilter;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.io.filefilter']/class[@name='FileFilterUtils']/method[@name='fileFileFilter' and count(parameter)=0]"
		[Register ("fileFileFilter", "()Lorg/apache/commons/io/filefilter/IOFileFilter;", "")]
		public static global::Org.Apache.Commons.IO.Filefilter.IOFileFilter FileFileFilter ()
		{
			if (id_fileFileFilter == IntPtr.Zero)
				id_fileFileFilter = JNIEnv.GetStaticMethodID (class_ref, "fileFileFilter", "()Lorg/apache/commons/io/filefilter/IOFileFilter;");
			// Wraps the returned object as an IOFileFilter and takes over its local reference.
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.IO.Filefilter.IOFileFilter> (JNIEnv.CallStaticObjectMethod  (class_ref, id_fileFileFilter), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// The ID for the Java method that takes one IOFileFilter and returns an IOFileFilter; the
		/// argument is passed as given and the result comes back as a new wrapper.
		/// </summary>
		static IntPtr id_makeCVSAware_Lorg_apache_commons_io_filefilter_IOFileFilter_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.io.filefilter']/class[@name='FileFilterUtils']/method[@name='makeCVSAware' and count(parameter)=1 and parameter[1][@type='org.apache.commons.io.filefilter.IOFileFilter']]"
		[Register ("makeCVSAware", "(Lorg/apache/commons/io/filefilter/IOFileFilter;)Lorg/apache/commons/io/filefilter/IOFileFilter;", "")]
		public static unsafe global::Org.Apache.Commons.IO.Filefilter.IOFileFilter MakeCVSAware (global::Org.Apache.Commons.IO.Filefilter.IOFileFilter p0)
		{
			if (id_makeCVSAware_Lorg_apache_commons_io_filefilter_IOFileFilter_ == IntPtr.Zero)
				id_makeCVSAware_Lorg_apache_commons_io_filefilter_IOFileFilter_ = JNIEnv.GetStaticMethodID (class_ref, "makeCVSAware", "(Lorg/apache/commons/io/filefilter/IOFileFilter;)Lorg/apache/commons/io/filefilter/IOFileFilter;");
			// A single slot for the one filter argument.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			global::Org.Apache.Commons.IO.Filefilter.IOFileFilter __ret = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.IO.Filefilter.IOFileFilter> (JNIEnv.CallStaticObjectMethod  (class_ref, id_makeCVSAware_Lorg_apache_commons_io_filefilter_IOFileFilter_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Cached ID for makeDirectoryOnly, which shares the IOFileFilter-in, IOFileFilter-out
		/// signature with the other make methods.
		/// </summary>
		static IntPtr id_makeDirectoryOnly_Lorg_apache_commons_io_filefilter_IOFileFilter_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.io.filefilter']/class[@name='FileFilterUtils']/method[@name='makeDirectoryOnly' and count(parameter)=1 and parameter[1][@type='org.apache.commons.io.filefilter.IOFileFilter']]"
		[Register ("makeDirectoryOnly", "(Lorg/apache/commons/io/filefilter/IOFileFilter;)Lorg/apache/commons/io/filefilter/IOFileFilter;", "")]
		public static unsafe global::Org.Apache.Commons.IO.Filefilter.IOFileFilter MakeDirectoryOnly (global::Org.Apache.Commons.IO.Filefilter.IOFileFilter p0)
		{
			if (id_makeDirectoryOnly_Lorg_apache_commons_io_filefilter_IOFileFilter_ == IntPtr.Zero)
				id_makeDirectoryOnly_Lorg_apache_commons_io_filefilter_IOFileFilter_ = JNIEnv.GetStaticMethodID (class_ref, "makeDirectoryOnly", "(Lorg/apache/commons/io/filefilter/IOFileFilter;)Lorg/apache/commons/io/filefilter/IOFileFilter;");
			// The filter argument goes in the only slot, as a Java object reference.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			global::Org.Apache.Commons.IO.Filefilter.IOFileFilter __ret = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.IO.Filefilter.IOFileFilter> (JNIEnv.CallStaticObjectMethod  (class_ref, id_makeDirectoryOnly_Lorg_apache_commons_io_filefilter_IOFileFilter_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Cached ID for makeFileOnly; the signature is the same as makeDirectoryOnly, but the
		/// method name makes the lookup resolve to a different ID.
		/// </summary>
		static IntPtr id_makeFileOnly_Lorg_apache_commons_io_filefilter_IOFileFilter_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.io.filefilter']/class[@name='FileFilterUtils']/method[@name='makeFileOnly' and count(parameter)=1 and parameter[1][@type='org.apache.commons.io.filefilter.IOFileFilter']]"
		[Register ("makeFileOnly", "(Lorg/apache/commons/io/filefilter/IOFileFilter;)Lorg/apache/commons/io/filefilter/IOFileFilter;", "")]
		public static unsafe global::Org.Apache.Commons.IO.Filefilter.IOFileFilter MakeFileOnly (global::Org.Apache.Commons.IO.Filefilter.IOFileFilter p0)
		{
			if (id_makeFileOnly_Lorg_apache_commons_io_filefilter_IOFileFilter_ == IntPtr.Zero)
				id_makeFileOnly_Lorg_apache_commons_io_filefilter_IOFileFilter_ = JNIEnv.GetStaticMethodID (class_ref, "makeFileOnly", "(Lorg/apache/commons/io/filefilter/IOFileFilter;)Lorg/apache/commons/io/filefilter/IOFileFilter;");
			// One slot for the filter.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			global::Org.Apache.Commons.IO.Filefilter.IOFileFilter __ret = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.IO.Filefilter.IOFileFilter> (JNIEnv.CallStaticObjectMethod  (class_ref, id_makeFileOnly_Lorg_apache_commons_io_filefilter_IOFileFilter_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Cached ID for makeSVNAware, resolved by name and signature on the first call.
		/// </summary>
		static IntPtr id_makeSVNAware_Lorg_apache_commons_io_filefilter_IOFileFilter_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.io.filefilter']/class[@name='FileFilterUtils']/method[@name='makeSVNAware' and count(parameter)=1 and parameter[1][@type='org.apache.commons.io.filefilter.IOFileFilter']]"
		[Register ("makeSVNAware", "(Lorg/apache/commons/io/filefilter/IOFileFilter;)Lorg/apache/commons/io/filefilter/IOFileFilter;", "")]
		public static unsafe global::Org.Apache.Commons.IO.Filefilter.IOFileFilter MakeSVNAware (global::Org.Apache.Commons.IO.Filefilter.IOFileFilter p0)
		{
			if (id_makeSVNAware_Lorg_apache_commons_io_filefilter_IOFileFilter_ == IntPtr.Zero)
				id_makeSVNAware_Lorg_apache_commons_io_filefilter_IOFileFilter_ = JNIEnv.GetStaticMethodID (class_ref, "makeSVNAware", "(Lorg/apache/commons/io/filefilter/IOFileFilter;)Lorg/apache/commons/io/filefilter/IOFileFilter;");
			// A single slot carries the filter reference.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			global::Org.Apache.Commons.IO.Filefilter.IOFileFilter __ret = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.IO.Filefilter.IOFileFilter> (JNIEnv.CallStaticObjectMethod  (class_ref, id_makeSVNAware_Lorg_apache_commons_io_filefilter_IOFileFilter_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// The ID for the overload taking a java.lang.String; because a C# string is not a Java
		/// object, this method has to convert the argument before the call.
		/// </summary>
		static IntPtr id_nameFileFilter_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.io.filefilter']/class[@name='FileFilterUtils']/method[@name='nameFileFilter' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("nameFileFilter", "(Ljava/lang/String;)Lorg/apache/commons/io/filefilter/IOFileFilter;", "")]
		public static unsafe global::Org.Apache.Commons.IO.Filefilter.IOFileFilter NameFileFilter (string p0)
		{
			if (id_nameFileFilter_Ljava_lang_String_ == IntPtr.Zero)
				id_nameFileFilter_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "nameFileFilter", "(Ljava/lang/String;)Lorg/apache/commons/io/filefilter/IOFileFilter;");
			// NewString builds a Java string from p0 and returns a local reference that this
			// method owns and must release.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// The try block makes sure the temporary Java string is released even when the Java
			// call throws.
			try {
				JValue* __args = stackalloc JValue [1];
				// The slot holds the raw Java string reference rather than a managed wrapper.
				__args [0] = new JValue (native_p0);
				// Only the returned filter is transferred to the wrapper; the argument string
				// stays owned by this method.
				global::Org.Apache.Commons.IO.Filefilter.IOFileFilter __ret = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.IO.Filefilter.IOFileFilter> (JNIEnv.CallStaticObjectMethod  (class_ref, id_nameFileFilter_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Deletes the temporary string reference after the call, whether it returned or
				// threw. JNI keeps local references until the native frame ends, so deleting them
				// stops repeated calls from building them up.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached ID for notFileFilter, which takes one IOFileFilter and returns one.
		/// </summary>
		static IntPtr id_notFileFilter_Lorg_apache_commons_io_filefilter_IOFileFilter_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.io.filefilter']/class[@name='FileFilterUtils']/method[@name='notFileFilter' and count(parameter)=1 and parameter[1][@type='org.apache.commons.io.filefilter.IOFileFilter']]"
		[Register ("notFileFilter", "(Lorg/apache/commons/io/filefilter/IOFileFilter;)Lorg/apache/commons/io/filefilter/IOFileFilter;", "")]
		public static unsafe global::Org.Apache.Commons.IO.Filefilter.IOFileFilter NotFileFilter (global::Org.Apache.Commons.IO.Filefilter.IOFileFilter p0)
		{
			if (id_notFileFilter_Lorg_apache_commons_io_filefilter_IOFileFilter_ == IntPtr.Zero)
				id_notFileFilter_Lorg_apache_commons_io_filefilter_IOFileFilter_ = JNIEnv.GetStaticMethodID (class_ref, "notFileFilter", "(Lorg/apache/commons/io/filefilter/IOFileFilter;)Lorg/apache/commons/io/filefilter/IOFileFilter;");
			// One slot for the filter argument.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			global::Org.Apache.Commons.IO.Filefilter.IOFileFilter __ret = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.IO.Filefilter.IOFileFilter> (JNIEnv.CallStaticObjectMethod  (class_ref, id_notFileFilter_Lorg_apache_commons_io_filefilter_IOFileFilter_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// The ID for orFileFilter, which has the same two-filter signature as andFileFilter but
		/// resolves to its own method by name.
		/// </summary>
		static IntPtr id_orFileFilter_Lorg_apache_commons_io_filefilter_IOFileFilter_Lorg_apache_commons_io_filefilter_IOFileFilter_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.io.filefilter']/class[@name='FileFilterUtils']/method[@name='orFileFilter' and count(parameter)=2 and parameter[1][@type='org.apache.commons.io.filefilter.IOFileFilter'] and parameter[2][@type='org.apache.commons.io.filefilter.IOFileFilter']]"
		[Register ("orFileFilter", "(Lorg/apache/commons/io/filefilter/IOFileFilter;Lorg/apache/commons/io/filefilter/IOFileFilter;)Lorg/apache/commons/io/filefilter/IOFileFilter;", "")]
		public static unsafe global::Org.Apache.Commons.IO.Filefilter.IOFileFilter OrFileFilter (global::Org.Apache.Commons.IO.Filefilter.IOFileFilter p0, global::Org.Apache.Commons.IO.Filefilter.IOFileFilter p1)
		{
			if (id_orFileFilter_Lorg_apache_commons_io_filefilter_IOFileFilter_Lorg_apache_commons_io_filefilter_IOFileFilter_ == IntPtr.Zero)
				id_orFileFilter_Lorg_apache_commons_io_filefilter_IOFileFilter_Lorg_apache_commons_io_filefilter_IOFileFilter_ = JNIEnv.GetStaticMethodID (class_ref, "orFileFilter", "(Lorg/apache/commons/io/filefilter/IOFileFilter;Lorg/apache/commons/io/filefilter/IOFileFilter;)Lorg/apache/commons/io/filefilter/IOFileFilter;");
			// Two slots, p0 first and p1 second, following the signature order.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			global::Org.Apache.Commons.IO.Filefilter.IOFileFilter __ret = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.IO.Filefilter.IOFileFilter> (JNIEnv.CallStaticObjectMethod  (class_ref, id_orFileFilter_Lorg_apache_commons_io_filefilter_IOFileFilter_Lorg_apache_commons_io_filefilter_IOFileFilter_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Cached ID for the String overload of prefixFileFilter.
		/// </summary>
		static IntPtr id_prefixFileFilter_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.io.filefilter']/class[@name='FileFilterUtils']/method[@name='prefixFileFilter' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("prefixFileFilter", "(Ljava/lang/String;)Lorg/apache/commons/io/filefilter/IOFileFilter;", "")]
		public static unsafe global::Org.Apache.Commons.IO.Filefilter.IOFileFilter PrefixFileFilter (string p0)
		{
			if (id_prefixFileFilter_Ljava_lang_String_ == IntPtr.Zero)
				id_prefixFileFilter_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "prefixFileFilter", "(Ljava/lang/String;)Lorg/apache/commons/io/filefilter/IOFileFilter;");
			// Converts p0 into a Java string through a local reference that the finally block
			// below releases.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				// The Java string reference fills the only slot.
				__args [0] = new JValue (native_p0);
				global::Org.Apache.Commons.IO.Filefilter.IOFileFilter __ret = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.IO.Filefilter.IOFileFilter> (JNIEnv.CallStaticObjectMethod  (class_ref, id_prefixFileFilter_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Releases the temporary string whether or not the call succeeded.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// The ID for the overload taking a single Java long, matching the C# long p0.
		/// </summary>
		static IntPtr id_sizeFileFilter_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.io.filefilter']/class[@name='FileFilterUtils']/method[@name='sizeFileFilter' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("sizeFileFilter", "(J)Lorg/apache/commons/io/filefilter/IOFileFilter;", "")]
		public static unsafe global::Org.Apache.Commons.IO.Filefilter.IOFileFilter SizeFileFilter (long p0)
		{
			if (id_sizeFileFilter_J == IntPtr.Zero)
				id_sizeFileFilter_J = JNIEnv.GetStaticMethodID (class_ref, "sizeFileFilter", "(J)Lorg/apache/commons/io/filefilter/IOFileFilter;");
			// One slot holds the 64-bit value.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			global::Org.Apache.Commons.IO.Filefilter.IOFileFilter __ret = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.IO.Filefilter.IOFileFilter> (JNIEnv.CallStaticObjectMethod  (class_ref, id_sizeFileFilter_J, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// The "(JZ)" overload adds a Java boolean after the long.
		/// </summary>
		static IntPtr id_sizeFileFilter_JZ;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.io.filefilter']/class[@name='FileFilterUtils']/method[@name='sizeFileFilter' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='boolean']]"
		[Register ("sizeFileFilter", "(JZ)Lorg/apache/commons/io/filefilter/IOFileFilter;", "")]
		public static unsafe global::Org.Apache.Commons.IO.Filefilter.IOFileFilter SizeFileFilter (long p0, bool p1)
		{
			if (id_sizeFileFilter_JZ == IntPtr.Zero)
				id_sizeFileFilter_JZ = JNIEnv.GetStaticMethodID (class_ref, "sizeFileFilter", "(JZ)Lorg/apache/commons/io/filefilter/IOFileFilter;");
			// Two slots in signature order, the long in slot 0 and the boolean in slot 1.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			global::Org.Apache.Commons.IO.Filefilter.IOFileFilter __ret = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.IO.Filefilter.IOFileFilter> (JNIEnv.CallStaticObjectMethod  (class_ref, id_sizeFileFilter_JZ, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// The "(JJ)" signature takes two longs; they are passed in the same order as p0 and p1, so
		/// SizeRangeFileFilter(10, 20) puts 10 in slot 0 and 20 in slot 1, and swapping them at the
		/// call site swaps them for Java too.
		/// </summary>
		static IntPtr id_sizeRangeFileFilter_JJ;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.io.filefilter']/class[@name='FileFilterUtils']/method[@name='sizeRangeFileFilter' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='long']]"
		[Register ("sizeRangeFileFilter", "(JJ)Lorg/apache/commons/io/filefilter/IOFileFilter;", "")]
		public static unsafe global::Org.Apache.Commons.IO.Filefilter.IOFileFilter SizeRangeFileFilter (long p0, long p1)
		{
			if (id_sizeRangeFileFilter_JJ == IntPtr.Zero)
				id_sizeRangeFileFilter_JJ = JNIEnv.GetStaticMethodID (class_ref, "sizeRangeFileFilter", "(JJ)Lorg/apache/commons/io/filefilter/IOFileFilter;");
			// Two slots, one for each long.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			global::Org.Apache.Commons.IO.Filefilter.IOFileFilter __ret = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.IO.Filefilter.IOFileFilter> (JNIEnv.CallStaticObjectMethod  (class_ref, id_sizeRangeFileFilter_JJ, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Cached ID for the String overload of suffixFileFilter.
		/// </summary>
		static IntPtr id_suffixFileFilter_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.io.filefilter']/class[@name='FileFilterUtils']/method[@name='suffixFileFilter' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("suffixFileFilter", "(Ljava/lang/String;)Lorg/apache/commons/io/filefilter/IOFileFilter;", "")]
		public static unsafe global::Org.Apache.Commons.IO.Filefilter.IOFileFilter SuffixFileFilter (string p0)
		{
			if (id_suffixFileFilter_Ljava_lang_String_ == IntPtr.Zero)
				id_suffixFileFilter_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "suffixFileFilter", "(Ljava/lang/String;)Lorg/apache/commons/io/filefilter/IOFileFilter;");
			// A temporary Java string is made from p0 and released in the finally block.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// The filter result is wrapped and takes over its local reference, while the
				// string argument does not.
				global::Org.Apache.Commons.IO.Filefilter.IOFileFilter __ret = global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.IO.Filefilter.IOFileFilter> (JNIEnv.CallStaticObjectMethod  (class_ref, id_suffixFileFilter_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Deletes the temporary string's local reference once the call has finished.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached ID for the parameterless trueFileFilter method.
		/// </summary>
		static IntPtr id_trueFileFilter;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.io.filefilter']/class[@name='FileFilterUtils']/method[@name='trueFileFilter' and count(parameter)=0]"
		[Register ("trueFileFilter", "()Lorg/apache/commons/io/filefilter/IOFileFilter;", "")]
		public static global::Org.Apache.Commons.IO.Filefilter.IOFileFilter TrueFileFilter ()
		{
			// Resolved on the first call and kept for later ones, the same as every other ID field
			// here.
			if (id_trueFileFilter == IntPtr.Zero)
				id_trueFileFilter = JNIEnv.GetStaticMethodID (class_ref, "trueFileFilter", "()Lorg/apache/commons/io/filefilter/IOFileFilter;");
			// The returned object is wrapped with TransferLocalRef, so the wrapper owns its
			// reference.
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.IO.Filefilter.IOFileFilter> (JNIEnv.CallStaticObjectMethod  (class_ref, id_trueFileFilter), JniHandleOwnership.TransferLocalRef);
		}

	}
}
