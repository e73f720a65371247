/*
 * Exposes the three constants of the Commons IO Java IOCase enum, which selects case-sensitive,
 * case-insensitive or platform-dependent name comparison, as static properties. Each getter caches
 * its field ID in its own static field on first read, then reads and wraps the enum constant
 * through class_ref on every call. Only the runtime uses the internal constructor, to wrap
 * existing constants.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Commons.IO {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.commons.io']/class[@name='IOCase']"
	[global::Android.Runtime.Register ("org/apache/commons/io/IOCase", DoNotGenerateAcw=true)]
	public sealed class IOCase : global::Java.Lang.Enum {
		static IntPtr INSENSITIVE_jfieldId;

		[global::Android.Runtime.Register ("INSENSITIVE")]
		public static global::Org.Apache.Commons.IO.IOCase Insensitive {
			get {
				if (INSENSITIVE_jfieldId == IntPtr.Zero)
					INSENSITIVE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INSENSITIVE", "Lorg/apache/commons/io/IOCase;");
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.IO.IOCase> (JNIEnv.GetStaticObjectField (class_ref, INSENSITIVE_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr SENSITIVE_jfieldId;

		[global::Android.Runtime.Register ("SENSITIVE")]
		public static global::Org.Apache.Commons.IO.IOCase Sensitive {
			get {
				if (SENSITIVE_jfieldId == IntPtr.Zero)
					SENSITIVE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SENSITIVE", "Lorg/apache/commons/io/IOCase;");
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.IO.IOCase> (JNIEnv.GetStaticObjectField (class_ref, SENSITIVE_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr SYSTEM_jfieldId;

		/// <summary>
		/// Inside this class the name System refers to this property, so references to the System
		/// namespace here need the global:: prefix.
		/// </summary>
		[global::Android.Runtime.Register ("SYSTEM")]
		public static global::Org.Apache.Commons.IO.IOCase System {
			get {
				if (SYSTEM_jfieldId == IntPtr.Zero)
					SYSTEM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SYSTEM", "Lorg/apache/commons/io/IOCase;");
				// Only the field ID is cached; each call reads the static field anew and wraps the
				// reference it gets.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Commons.IO.IOCase> (JNIEnv.GetStaticObjectField (class_ref, SYSTEM_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/apache/commons/io/IOCase", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IOCase); }
		}

		internal IOCase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
