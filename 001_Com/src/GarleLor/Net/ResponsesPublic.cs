/*
 * Binds the outer Java class ResponsesPublic, which serves as the containing type for the nested
 * response classes in this namespace. It adds only class lookup, the threshold members and the two
 * constructors.
 */
using System;
using Android.Runtime;

namespace GarleLor.Net {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.automatic.net']/class[@name='ResponsesPublic']"
	[Register ("com/automatic/net/ResponsesPublic", DoNotGenerateAcw=true)]
	public partial class ResponsesPublic : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/automatic/net/ResponsesPublic", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ResponsesPublic); }
		}

		/// <summary>
		/// Wraps an existing Java ResponsesPublic object. transfer decides whether the wrapper owns
		/// the reference.
		/// </summary>
		protected ResponsesPublic (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.automatic.net']/class[@name='ResponsesPublic']/constructor[@name='ResponsesPublic' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public ResponsesPublic () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass creates its own registered Java type. ResponsesPublic itself
				// uses the cached no-argument constructor.
				if (GetType () != typeof (ResponsesPublic)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}
	}
}
