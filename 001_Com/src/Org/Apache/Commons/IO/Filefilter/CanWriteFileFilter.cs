/*
 * Wraps the Java class CanWriteFileFilter. It exposes the static fields CANNOT_WRITE and CAN_WRITE
 * as IOFileFilter properties and offers a protected constructor for subclasses. Each property
 * caches its JNI field ID on first access and reads the Java field again on every get.
 * Construction either adopts an existing handle or creates the Java object, by signature for
 * subclasses or through a cached constructor ID otherwise.
 */
using System;
using Android.Runtime;


namespace Org.Apache.Commons.IO.Filefilter
{
	[global::Android.Runtime.Register ("org/apache/commons/io/filefilter/CanWriteFileFilter", DoNotGenerateAcw=true)]
	public class CanWriteFileFilter : global::Org.Apache.Commons.IO.Filefilter.AbstractFileFilter, global::Java.IO.ISerializable {
		/// <summary>
		/// Field ID cache. The value is read from Java each time the getter runs.
		/// </summary>
		static IntPtr CANNOT_WRITE_jfieldId;
		[global::Android.Runtime.Register ("CANNOT_WRITE")]
		public static global::Org.Apache.Commons.IO.Filefilter.IOFileFilter CannotWrite {
			get {
				if (CANNOT_WRITE_jfieldId == IntPtr.Zero)
					CANNOT_WRITE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CANNOT_WRITE", "Lorg/apache/commons/io/filefilter/IOFileFilter;");
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.IO.Filefilter.IOFileFilter> (JNIEnv.GetStaticObjectField (class_ref, CANNOT_WRITE_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID for CAN_WRITE, cached on first get. The returned local reference is owned by
		/// the wrapper.
		/// </summary>
		static IntPtr CAN_WRITE_jfieldId;
		[global::Android.Runtime.Register ("CAN_WRITE")]
		public static global::Org.Apache.Commons.IO.Filefilter.IOFileFilter CanWrite {
			get {
				if (CAN_WRITE_jfieldId == IntPtr.Zero)
					CAN_WRITE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CAN_WRITE", "Lorg/apache/commons/io/filefilter/IOFileFilter;");
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.IO.Filefilter.IOFileFilter> (JNIEnv.GetStaticObjectField (class_ref, CAN_WRITE_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Java class reference, found once through FindClass and reused by the static getters and
		/// the constructor.
		/// </summary>
		internal new static IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/apache/commons/io/filefilter/CanWriteFileFilter", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CanWriteFileFilter); }
		}

		/// <summary>
		/// Adopts an existing Java object; transfer decides who owns javaReference.
		/// </summary>
		protected CanWriteFileFilter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.io.filefilter']/class[@name='CanWriteFileFilter']/constructor[@name='CanWriteFileFilter' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		protected unsafe CanWriteFileFilter () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A bound Handle ends construction early, so no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			// Subclasses are created through their own Java type by signature.
			if (GetType () != typeof (CanWriteFileFilter)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// Cached no-argument constructor ID for direct construction.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

	}
}
