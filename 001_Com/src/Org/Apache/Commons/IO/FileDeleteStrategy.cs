/*
 * Exposes the two predefined delete strategies of the Commons IO Java FileDeleteStrategy class as
 * static properties. Each getter caches its field ID on first use, then reads the static field and
 * wraps the Java object it finds. class_ref supplies the class for both the ID lookup and the
 * read.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Commons.IO {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.commons.io']/class[@name='FileDeleteStrategy']"
	[global::Android.Runtime.Register ("org/apache/commons/io/FileDeleteStrategy", DoNotGenerateAcw=true)]
	public class FileDeleteStrategy : global::Java.Lang.Object {
		/// <summary>
		/// Zero until Force is first read; a JNI field ID stays valid while its class is loaded, so
		/// it is looked up only once.
		/// </summary>
		static IntPtr FORCE_jfieldId;

		[global::Android.Runtime.Register ("FORCE")]
		public static global::Org.Apache.Commons.IO.FileDeleteStrategy Force {
			get {
				if (FORCE_jfieldId == IntPtr.Zero)
					FORCE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FORCE", "Lorg/apache/commons/io/FileDeleteStrategy;");
				// Only the ID is cached: each read fetches the field again, and TransferLocalRef
				// lets the wrapper take over and release the local reference that JNI returned.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.IO.FileDeleteStrategy> (JNIEnv.GetStaticObjectField (class_ref, FORCE_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr NORMAL_jfieldId;

		[global::Android.Runtime.Register ("NORMAL")]
		public static global::Org.Apache.Commons.IO.FileDeleteStrategy Normal {
			get {
				if (NORMAL_jfieldId == IntPtr.Zero)
					NORMAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NORMAL", "Lorg/apache/commons/io/FileDeleteStrategy;");
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.IO.FileDeleteStrategy> (JNIEnv.GetStaticObjectField (class_ref, NORMAL_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/apache/commons/io/FileDeleteStrategy", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (FileDeleteStrategy); }
		}

		protected FileDeleteStrategy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
