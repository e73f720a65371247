using System;
using Android.Runtime;

namespace GarleLor {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.automatic.android.sdk']/interface[@name='AutomaticLoginCallbacks']"
	[Register ("com/automatic/android/sdk/AutomaticLoginCallbacks", "", "GarleLor.IAutomaticLoginCallbacksInvoker")]
	public partial interface IAutomaticLoginCallbacks : IJavaObject, IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.automatic.android.sdk']/interface[@name='AutomaticLoginCallbacks']/method[@name='onLoginFailure' and count(parameter)=1 and parameter[1][@type='com.automatic.android.sdk.SdkError']]"
		[Register ("onLoginFailure", "(Lcom/automatic/android/sdk/SdkError;)V", "GetOnLoginFailure_Lcom_automatic_android_sdk_SdkError_Handler:GarleLor.IAutomaticLoginCallbacksInvoker, GarleLor")]
		void OnLoginFailure (global::GarleLor.SdkError p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.automatic.android.sdk']/interface[@name='AutomaticLoginCallbacks']/method[@name='onLoginSuccess' and count(parameter)=0]"
		[Register ("onLoginSuccess", "()V", "GetOnLoginSuccessHandler:GarleLor.IAutomaticLoginCallbacksInvoker, GarleLor")]
		void OnLoginSuccess ();
	}
}
