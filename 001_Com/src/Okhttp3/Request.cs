using System;
using Android.Runtime;

namespace Okhttp3 {

	// Metadata.xml XPath class reference: path="/api/package[@name='okhttp3']/class[@name='Request']"
	[global::Android.Runtime.Register ("okhttp3/Request", DoNotGenerateAcw=true)]
	public sealed partial class Request : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("okhttp3/Request", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Request); }
		}

		/// <summary>
		/// The runtime wraps a Java request through this constructor; okhttp3.Request is final and
		/// made by its Builder, which this binding does not cover.
		/// </summary>
		internal Request (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_method;
		// Metadata.xml XPath method reference: path="/api/package[@name='okhttp3']/class[@name='Request']/method[@name='method' and count(parameter)=0]"
		[Register ("method", "()Ljava/lang/String;", "")]
		public unsafe string Method ()
		{
			// The HTTP method name, such as "GET", "POST" or "DELETE".
			if (id_method == IntPtr.Zero)
				id_method = JNIEnv.GetMethodID (class_ref, "method", "()Ljava/lang/String;");
			return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_method), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_url;
		// Metadata.xml XPath method reference: path="/api/package[@name='okhttp3']/class[@name='Request']/method[@name='url' and count(parameter)=0]"
		[Register ("url", "()Lokhttp3/HttpUrl;", "")]
		public unsafe global::Okhttp3.HttpUrl Url ()
		{
			// The request's URL; its ToString () is the URL text, with path and query.
			if (id_url == IntPtr.Zero)
				id_url = JNIEnv.GetMethodID (class_ref, "url", "()Lokhttp3/HttpUrl;");
			return global::Java.Lang.Object.GetObject<global::Okhttp3.HttpUrl> (JNIEnv.CallObjectMethod  (Handle, id_url), JniHandleOwnership.TransferLocalRef);
		}
	}
}
