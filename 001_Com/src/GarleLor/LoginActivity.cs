/*
 * Binds a Java activity class so that it can be created and subclassed from managed code. The
 * public constructor picks which Java constructor runs, based on the object's actual type.
 */
using System;
using Android.Runtime;

#pragma warning disable 1591

namespace GarleLor
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.automatic.android.sdk']/class[@name='LoginActivity']"
	[global::Android.Runtime.Register ("com/automatic/android/sdk/LoginActivity", DoNotGenerateAcw=true)]
	public class LoginActivity : global::Android.App.Activity {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/automatic/android/sdk/LoginActivity", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (LoginActivity); }
		}

		protected LoginActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.automatic.android.sdk']/class[@name='LoginActivity']/constructor[@name='LoginActivity' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public LoginActivity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java instance is already bound to this object, so creating
			// another one would produce a second activity.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass, the subclass's own Java type is created, so that its
				// overrides take effect. Creating from class_ref would produce a plain
				// LoginActivity.
				if (GetType () != typeof (LoginActivity)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// The constructor's method ID is cached on first use and only needed when the type
				// is exactly LoginActivity.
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
