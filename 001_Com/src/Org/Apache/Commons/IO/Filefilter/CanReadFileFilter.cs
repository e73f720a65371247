/*
 * Wraps the Java class CanReadFileFilter. It exposes the Java static fields CANNOT_READ, CAN_READ
 * and READ_ONLY as IOFileFilter properties, and gives subclasses a protected constructor. Each
 * property caches its field ID on first use, then reads the Java field on every get and wraps the
 * returned local reference with TransferLocalRef. Class lookup, threshold members and construction
 * follow the same JNI binding steps as AndFileFilter.
 */
using System;
using Android.Runtime;


namespace Org.Apache.Commons.IO.Filefilter
{
	[global::Android.Runtime.Register ("org/apache/commons/io/filefilter/CanReadFileFilter", DoNotGenerateAcw=true)]
	public class CanReadFileFilter : global::Org.Apache.Commons.IO.Filefilter.AbstractFileFilter, global::Java.IO.ISerializable {
		/// <summary>
		/// Only the field ID is cached. The value is fetched from the Java static field on each
		/// get.
		/// </summary>
		static IntPtr CANNOT_READ_jfieldId;
		[global::Android.Runtime.Register ("CANNOT_READ")]
		public static global::Org.Apache.Commons.IO.Filefilter.IOFileFilter CannotRead {
			get {
				if (CANNOT_READ_jfieldId == IntPtr.Zero)
					CANNOT_READ_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CANNOT_READ", "Lorg/apache/commons/io/filefilter/IOFileFilter;");
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.IO.Filefilter.IOFileFilter> (JNIEnv.GetStaticObjectField (class_ref, CANNOT_READ_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID for CAN_READ, cached after the first get. The getter wraps whatever object the
		/// field holds at that moment.
		/// </summary>
		static IntPtr CAN_READ_jfieldId;
		[global::Android.Runtime.Register ("CAN_READ")]
		public static global::Org.Apache.Commons.IO.Filefilter.IOFileFilter CanRead {
			get {
				if (CAN_READ_jfieldId == IntPtr.Zero)
					CAN_READ_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CAN_READ", "Lorg/apache/commons/io/filefilter/IOFileFilter;");
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.IO.Filefilter.IOFileFilter> (JNIEnv.GetStaticObjectField (class_ref, CAN_READ_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID for READ_ONLY, used in the same way as the two fields above.
		/// </summary>
		static IntPtr READ_ONLY_jfieldId;
		[global::Android.Runtime.Register ("READ_ONLY")]
		public static global::Org.Apache.Commons.IO.Filefilter.IOFileFilter ReadOnly {
			get {
				if (READ_ONLY_jfieldId == IntPtr.Zero)
					READ_ONLY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "READ_ONLY", "Lorg/apache/commons/io/filefilter/IOFileFilter;");
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.IO.Filefilter.IOFileFilter> (JNIEnv.GetStaticObjectField (class_ref, READ_ONLY_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Java class reference cache, filled by FindClass on first use. The static properties
		/// above rely on it too.
		/// </summary>
		internal new static IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/apache/commons/io/filefilter/CanReadFileFilter", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CanReadFileFilter); }
		}

		/// <summary>
		/// Adopts an existing Java object; transfer decides ownership of javaReference.
		/// </summary>
		protected CanReadFileFilter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.commons.io.filefilter']/class[@name='CanReadFileFilter']/constructor[@name='CanReadFileFilter' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		protected unsafe CanReadFileFilter () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The constructor is protected, so outside code gets instances from the static fields
			// or the handle constructor. A nonzero Handle means a Java object is already bound, so
			// nothing more is created.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass is created from its own Java type by signature instead of from
			// the cached constructor ID.
			if (GetType () != typeof (CanReadFileFilter)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// The no-argument constructor ID is looked up once and reused.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

	}
}
