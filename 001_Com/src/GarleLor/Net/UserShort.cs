/*
 * Binds a Java user type that exposes no fields or methods to C#, only class lookup and
 * constructors. Trip.User returns it, so a caller can hold or pass on the Java object but can read
 * nothing from it through this wrapper.
 */
using System;
using Android.Runtime;

namespace GarleLor.Net {
	public partial class ResponsesPublic
	{

		// Metadata.xml XPath class reference: path="/api/package[@name='com.automatic.net']/class[@name='ResponsesPublic.UserShort']"
		[global::Android.Runtime.Register ("com/automatic/net/ResponsesPublic$UserShort", DoNotGenerateAcw=true)]
		public class UserShort : global::Java.Lang.Object {
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/automatic/net/ResponsesPublic$UserShort", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ResponsesPublic.UserShort); }
			}

			/// <summary>
			/// Wraps an existing Java UserShort, such as the one Trip.User returns.
			/// </summary>
			protected UserShort (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_ctor;

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.automatic.net']/class[@name='ResponsesPublic.UserShort']/constructor[@name='ResponsesPublic.UserShort' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public UserShort () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				try {
					// Only a managed subclass takes this branch. UserShort itself uses the cached
					// no-argument constructor.
					if (GetType () != typeof (UserShort)) {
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
}
