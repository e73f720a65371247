/*
 * Wraps the Java class DirectoryFileFilter. It exposes the static fields DIRECTORY and INSTANCE as
 * IOFileFilter properties and offers a protected constructor for subclasses. Each property caches
 * its field ID on first access and wraps the Java field's value on every get, owning the returned
 * local reference. Construction adopts an existing handle or creates the Java object, by signature
 * for subclasses and through a cached constructor ID otherwise.
 */
using System;
using Android.Runtime;


namespace Org.Apache.Commons.IO.Filefilter
{
	[global::Android.Runtime.Register ("org/apache/commons/io/filefilter/DirectoryFileFilter", DoNotGenerateAcw=true)]
	public class DirectoryFileFilter : global::Org.Apache.Commons.IO.Filefilter.AbstractFileFilter, global::Java.IO.ISerializable {
		/// <summary>
		/// Field ID for DIRECTORY, cached on first get. The object is read from Java each time.
		/// </summary>
		static IntPtr DIRECTORY_jfieldId;
		[global::Android.Runtime.Register ("DIRECTORY")]
		public static global::Org.Apache.Commons.IO.Filefilter.IOFileFilter Directory {
			get {
				if (DIRECTORY_jfieldId == IntPtr.Zero)
					DIRECTORY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DIRECTORY", "Lorg/apache/commons/io/filefilter/IOFileFilter;");
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.IO.Filefilter.IOFileFilter> (JNIEnv.GetStaticObjectField (class_ref, DIRECTORY_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID for INSTANCE. Its getter follows the same read-and-wrap steps as Directory.
		/// </summary>
		static IntPtr INSTANCE_jfieldId;
		[global::Android.Runtime.Register ("INSTANCE")]
		public static global::Org.Apache.Commons.IO.Filefilter.IOFileFilter Instance {
			get {
				if (INSTANCE_jfieldId == IntPtr.Zero)
					INSTANCE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INSTANCE", "Lorg/apache/commons/io/filefilter/IOFileFilter;");
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.IO.Filefilter.IOFileFilter> (JNIEnv.GetStaticObjectField (class_ref, INSTANCE_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Java class reference, found once and shared by the static getters and the constructor.
		/// </summary>
		internal new static IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/apache/commons/io/filefilter/DirectoryFileFilter", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DirectoryFileFilter); }
		}

		/// <summary>
		/// Adopts an existing Java object; transfer decides ownership of javaReference.
		/// </summary>
		protected DirectoryFileFilter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.io.filefilter']/class[@name='DirectoryFileFilter']/constructor[@name='DirectoryFileFilter' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		protected unsafe DirectoryFileFilter () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A bound Handle stops construction, so no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			// Subclasses are created through their own Java type by signature.
			if (GetType () != typeof (DirectoryFileFilter)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// Cached no-argument constructor ID for the direct path.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

	}
}
