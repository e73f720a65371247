using System;
using Android.Runtime;

namespace GarleLor {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.automatic.android.sdk']/interface[@name='ServiceBindingCallback']"
	[Register ("com/automatic/android/sdk/ServiceBindingCallback", "", "GarleLor.IServiceBindingCallbackInvoker")]
	public partial interface IServiceBindingCallback : IJavaObject, IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.automatic.android.sdk']/interface[@name='ServiceBindingCallback']/method[@name='onBindingResponse' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='com.automatic.android.sdk.SdkError']]"
		[Register ("onBindingResponse", "(ZLcom/automatic/android/sdk/SdkError;)V", "GetOnBindingResponse_ZLcom_automatic_android_sdk_SdkError_Handler:GarleLor.IServiceBindingCallbackInvoker, GarleLor")]
		void OnBindingResponse (bool p0, global::GarleLor.SdkError p1);
	}
}
