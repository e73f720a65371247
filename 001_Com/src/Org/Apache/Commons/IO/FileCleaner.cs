/*
 * Exposes the static members of the Java class org.apache.commons.io.FileCleaner to C# through
 * JNI, plus a public constructor. Every member follows one pattern: it gets the Java class through
 * class_ref, looks up a method ID the first time it is needed and keeps it in a static field,
 * packs any arguments into a JValue array, and then makes a static JNI call. Instance returns a
 * FileCleaningTracker wrapper. TrackCount returns a plain int. ExitWhenFinished and the four Track
 * overloads forward their arguments to the matching Java methods.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Commons.IO
{
	/// <summary>Wrapper for the Java class <c>org.apache.commons.io.FileCleaner</c>.</summary>
	[global::Android.Runtime.Register("org/apache/commons/io/FileCleaner", DoNotGenerateAcw = true)]
	public partial class FileCleaner : global::Java.Lang.Object
	{
		/// <summary>
		/// Cached JNI class reference. It stays IntPtr.Zero until class_ref first runs; FindClass
		/// then fills it through the ref parameter, and later reads reuse it.
		/// </summary>
		internal static IntPtr java_class_handle;

		/// <summary>
		/// Every method-ID lookup and static call below goes through this property, so the class
		/// lookup happens on first use rather than when the type loads.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/apache/commons/io/FileCleaner", ref java_class_handle);
			}
		}

		/// <summary>
		/// Together with ThresholdType, tells the Java.Lang.Object base which Java class and which
		/// managed type this wrapper binds.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (FileCleaner); }
		}

		/// <summary>
		/// Wraps a Java object that already exists. The transfer value says whether the wrapper
		/// takes over the given JNI reference or leaves it with the caller.
		/// </summary>
		protected FileCleaner (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public unsafe FileCleaner () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle can already be set when the managed object is being built for an existing
			// Java instance. In that case no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass needs a Java object of its own Java counterpart type.
				// Creation therefore goes by the runtime type and the "()V" signature instead of
				// the cached FileCleaner constructor ID.
				if (GetType () != typeof (FileCleaner)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// For FileCleaner itself the constructor ID is fetched once and cached in id_ctor.
				// TransferLocalRef lets the wrapper take ownership of the new local reference.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Zero means the ID has not been looked up yet; every id_ field in this class follows this
		/// rule.
		/// </summary>
		static IntPtr id_ctor;

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.io']/class[@name='FileCleaner']/method[@name='getInstance' and count(parameter)=0]"
		public static unsafe global::Org.Apache.Commons.IO.FileCleaningTracker Instance {
			// Calls the static getInstance and wraps the returned reference. TransferLocalRef
			// hands that local reference to the wrapper, which owns it from then on.
			[Register ("getInstance", "()Lorg/apache/commons/io/FileCleaningTracker;", "GetGetInstanceHandler")]
			get {
				if (id_getInstance == IntPtr.Zero)
					id_getInstance = JNIEnv.GetStaticMethodID (class_ref, "getInstance", "()Lorg/apache/commons/io/FileCleaningTracker;");
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.IO.FileCleaningTracker> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getInstance), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getInstance;

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.io']/class[@name='FileCleaner']/method[@name='getTrackCount' and count(parameter)=0]"
		public static unsafe int TrackCount {
			// The Java int comes straight back as the result, with no wrapping needed for a
			// primitive.
			[Register ("getTrackCount", "()I", "GetGetTrackCountHandler")]
			get {
				if (id_getTrackCount == IntPtr.Zero)
					id_getTrackCount = JNIEnv.GetStaticMethodID (class_ref, "getTrackCount", "()I");
				return JNIEnv.CallStaticIntMethod  (class_ref, id_getTrackCount);
			}
		}

		static IntPtr id_getTrackCount;

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.io']/class[@name='FileCleaner']/method[@name='exitWhenFinished' and count(parameter)=0]"
		[Register ("exitWhenFinished", "()V", "")]
		public static unsafe void ExitWhenFinished ()
		{
			// The method ID is resolved on the first call only, and the call passes no arguments.
			if (id_exitWhenFinished == IntPtr.Zero)
				id_exitWhenFinished = JNIEnv.GetStaticMethodID (class_ref, "exitWhenFinished", "()V");

			JNIEnv.CallStaticVoidMethod  (class_ref, id_exitWhenFinished);
		}

		static IntPtr id_exitWhenFinished;

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.io']/class[@name='FileCleaner']/method[@name='track' and count(parameter)=2 and parameter[1][@type='java.io.File'] and parameter[2][@type='java.lang.Object']]"
		[Register ("track", "(Ljava/io/File;Ljava/lang/Object;)V", "")]
		public static unsafe void Track (global::Java.IO.File p0, global::Java.Lang.Object p1)
		{
			// Arguments go into a stack-allocated JValue array in the order of the JNI signature
			// (File, then Object). Swapping entries would hand Java arguments of the wrong types.
			if (id_track_Ljava_io_File_Ljava_lang_Object_ == IntPtr.Zero)
				id_track_Ljava_io_File_Ljava_lang_Object_ = JNIEnv.GetStaticMethodID (class_ref, "track", "(Ljava/io/File;Ljava/lang/Object;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_track_Ljava_io_File_Ljava_lang_Object_, __args);
		}

		static IntPtr id_track_Ljava_io_File_Ljava_lang_Object_;

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.io']/class[@name='FileCleaner']/method[@name='track' and count(parameter)=3 and parameter[1][@type='java.io.File'] and parameter[2][@type='java.lang.Object'] and parameter[3][@type='org.apache.commons.io.FileDeleteStrategy']]"
		[Register ("track", "(Ljava/io/File;Ljava/lang/Object;Lorg/apache/commons/io/FileDeleteStrategy;)V", "")]
		public static unsafe void Track (global::Java.IO.File p0, global::Java.Lang.Object p1, global::Org.Apache.Commons.IO.FileDeleteStrategy p2)
		{
			// Same as the two-argument File form, with the delete strategy added as a third
			// JValue.
			if (id_track_Ljava_io_File_Ljava_lang_Object_Lorg_apache_commons_io_FileDeleteStrategy_ == IntPtr.Zero)
				id_track_Ljava_io_File_Ljava_lang_Object_Lorg_apache_commons_io_FileDeleteStrategy_ = JNIEnv.GetStaticMethodID (class_ref, "track", "(Ljava/io/File;Ljava/lang/Object;Lorg/apache/commons/io/FileDeleteStrategy;)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_track_Ljava_io_File_Ljava_lang_Object_Lorg_apache_commons_io_FileDeleteStrategy_, __args);
		}

		static IntPtr id_track_Ljava_io_File_Ljava_lang_Object_Lorg_apache_commons_io_FileDeleteStrategy_;

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.io']/class[@name='FileCleaner']/method[@name='track' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Object']]"
		[Register ("track", "(Ljava/lang/String;Ljava/lang/Object;)V", "")]
		public static unsafe void Track (string p0, global::Java.Lang.Object p1)
		{
			if (id_track_Ljava_lang_String_Ljava_lang_Object_ == IntPtr.Zero)
				id_track_Ljava_lang_String_Ljava_lang_Object_ = JNIEnv.GetStaticMethodID (class_ref, "track", "(Ljava/lang/String;Ljava/lang/Object;)V");
			// A C# string has no JNI handle, so a Java string is created as a local reference
			// owned by this call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_track_Ljava_lang_String_Ljava_lang_Object_, __args);
			} finally {
				// Releasing the reference in finally frees it whether or not the Java call throws,
				// so each call cleans up its own string.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_track_Ljava_lang_String_Ljava_lang_Object_;

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.commons.io']/class[@name='FileCleaner']/method[@name='track' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Object'] and parameter[3][@type='org.apache.commons.io.FileDeleteStrategy']]"
		[Register ("track", "(Ljava/lang/String;Ljava/lang/Object;Lorg/apache/commons/io/FileDeleteStrategy;)V", "")]
		public static unsafe void Track (string p0, global::Java.Lang.Object p1, global::Org.Apache.Commons.IO.FileDeleteStrategy p2)
		{
			if (id_track_Ljava_lang_String_Ljava_lang_Object_Lorg_apache_commons_io_FileDeleteStrategy_ == IntPtr.Zero)
				id_track_Ljava_lang_String_Ljava_lang_Object_Lorg_apache_commons_io_FileDeleteStrategy_ = JNIEnv.GetStaticMethodID (class_ref, "track", "(Ljava/lang/String;Ljava/lang/Object;Lorg/apache/commons/io/FileDeleteStrategy;)V");
			// Same string handling as the two-argument form, with a third JValue for the strategy.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_track_Ljava_lang_String_Ljava_lang_Object_Lorg_apache_commons_io_FileDeleteStrategy_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_track_Ljava_lang_String_Ljava_lang_Object_Lorg_apache_commons_io_FileDeleteStrategy_;
	}
}
