/*
 * Exposes a Java response class to C# as a managed peer whose int code and boolean success flag
 * live only in the Java object and are read and written through JNI on every access. Each property
 * looks up its Java field ID once, caches it in a static, and then reads or writes the field on
 * Handle. Several response types in this namespace derive from this one and inherit Code and
 * Success.
 */
using System;
using Android.Runtime;

namespace GarleLor.Net {
	public partial class ResponsesPublic
	{

		// Metadata.xml XPath class reference: path="/api/package[@name='com.automatic.net']/class[@name='ResponsesPublic.BaseResponse']"
		[global::Android.Runtime.Register ("com/automatic/net/ResponsesPublic$BaseResponse", DoNotGenerateAcw=true)]
		public class BaseResponse : global::Java.Lang.Object {
			/// <summary>
			/// Cached JNI field ID. IntPtr.Zero means it has not been looked up yet, and whichever
			/// accessor runs first fills it.
			/// </summary>
			static IntPtr code_jfieldId;
			static IntPtr success_jfieldId;
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					// FindClass resolves the class by name only while java_class_handle is zero,
					// and keeps the result there for later calls.
					return JNIEnv.FindClass ("com/automatic/net/ResponsesPublic$BaseResponse", ref java_class_handle);
				}
			}

			/// <summary>
			/// ThresholdClass and ThresholdType name the Java class and managed type this wrapper
			/// binds, so the base Java.Lang.Object can tell the bound type apart from managed
			/// subclasses.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ResponsesPublic.BaseResponse); }
			}

			protected BaseResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.automatic.net']/class[@name='ResponsesPublic.BaseResponse']/field[@name='code']"
			[Register ("code")]
			public int Code {
				get {
					if (code_jfieldId == IntPtr.Zero)
						code_jfieldId = JNIEnv.GetFieldID (class_ref, "code", "I");
					// "I" is the JNI descriptor for a Java int, which maps directly to a C# int.
					return JNIEnv.GetIntField (Handle, code_jfieldId);
				}
				set {
					if (code_jfieldId == IntPtr.Zero)
						code_jfieldId = JNIEnv.GetFieldID (class_ref, "code", "I");
					JNIEnv.SetField (Handle, code_jfieldId, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.automatic.net']/class[@name='ResponsesPublic.BaseResponse']/field[@name='success']"
			[Register ("success")]
			public bool Success {
				get {
					if (success_jfieldId == IntPtr.Zero)
						success_jfieldId = JNIEnv.GetFieldID (class_ref, "success", "Z");
					// "Z" is the JNI descriptor for a Java boolean.
					return JNIEnv.GetBooleanField (Handle, success_jfieldId);
				}
				set {
					if (success_jfieldId == IntPtr.Zero)
						success_jfieldId = JNIEnv.GetFieldID (class_ref, "success", "Z");
					JNIEnv.SetField (Handle, success_jfieldId, value);
				}
			}

			/// <summary>
			/// Cached ID of the Java no-argument constructor, looked up on the first direct
			/// construction of BaseResponse.
			/// </summary>
			static IntPtr id_ctor;

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.automatic.net']/class[@name='ResponsesPublic.BaseResponse']/constructor[@name='ResponsesPublic.BaseResponse' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public BaseResponse () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// If a handle is already attached when the base constructor returns, no second
				// Java object is created.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// For a managed subclass, the Java object is created from the subclass's own
					// registered type rather than from this class's cached constructor ID.
					if (GetType () != typeof (BaseResponse)) {
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "()V"),
								JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "()V");
						return;
					}

					if (id_ctor == IntPtr.Zero)
						id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
					// StartCreateInstance allocates the Java object and FinishCreateInstance runs
					// its constructor. SetHandle between them takes ownership of the local
					// reference.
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
