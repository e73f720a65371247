using System;
using Android.Runtime;

namespace Retrofit2 {

	// Metadata.xml XPath class reference: path="/api/package[@name='retrofit2']/class[@name='Response']"
	[global::Android.Runtime.Register ("retrofit2/Response", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public sealed partial class Response : global::Java.Lang.Object {
		/// <summary>
		/// Filled the first time class_ref is read and shared by every instance.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("retrofit2/Response", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Response); }
		}

		/// <summary>
		/// The runtime wraps a Java response through this constructor; the Java class is final, so
		/// there are no managed subclasses and no public constructor.
		/// </summary>
		internal Response (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_isSuccessful;
		public unsafe bool IsSuccessful {
			// Metadata.xml XPath method reference: path="/api/package[@name='retrofit2']/class[@name='Response']/method[@name='isSuccessful' and count(parameter)=0]"
			[Register ("isSuccessful", "()Z", "")]
			get {
				// True for a code in 200..299; an HTTP error such as 404 still arrives as a
				// response, with no body.
				if (id_isSuccessful == IntPtr.Zero)
					id_isSuccessful = JNIEnv.GetMethodID (class_ref, "isSuccessful", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isSuccessful);
			}
		}

		static IntPtr id_body;
		// Metadata.xml XPath method reference: path="/api/package[@name='retrofit2']/class[@name='Response']/method[@name='body' and count(parameter)=0]"
		[Register ("body", "()Ljava/lang/Object;", "")]
		public unsafe global::Java.Lang.Object Body ()
		{
			if (id_body == IntPtr.Zero)
				id_body = JNIEnv.GetMethodID (class_ref, "body", "()Ljava/lang/Object;");
			// T is erased, so the body comes back as the managed type that the runtime maps its
			// Java class to (for example ResponsesPublic.Trip), or as a plain Java.Lang.Object;
			// null when the response has no body.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_body), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_code;
		// Metadata.xml XPath method reference: path="/api/package[@name='retrofit2']/class[@name='Response']/method[@name='code' and count(parameter)=0]"
		[Register ("code", "()I", "")]
		public unsafe int Code ()
		{
			if (id_code == IntPtr.Zero)
				id_code = JNIEnv.GetMethodID (class_ref, "code", "()I");
			return JNIEnv.CallIntMethod (Handle, id_code);
		}
	}
}
