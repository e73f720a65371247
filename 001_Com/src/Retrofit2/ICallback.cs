using Android.Runtime;
using Java.Interop;
using Java.Lang;


namespace Retrofit2 {
  [global::Android.Runtime.Register ("retrofit2/Callback", "", "Retrofit2.ICallbackInvoker")]
  [global::Java.Interop.JavaTypeParameters (new string [] {"T",})]
  public partial interface ICallback : IJavaObject {
    
    /// <summary>
    ///  <para>Invoked when a network or unexpected exception occurred during the HTTP request.</para>
    /// </summary>
    [global::Android.Runtime.Register ("onFailure", "(Lretrofit2/Call;Ljava/lang/Throwable;)V", "GetOnFailure_Lretrofit2_Call_Ljava_lang_Throwable_Handler:Retrofit2.ICallbackInvoker, GarleLor")]
    void OnFailure (global::Retrofit2.ICall p0, Java.Lang.Throwable p1);
    
    /// <summary>
    ///  <para>Invoked for a received HTTP response.</para><para> Note: An HTTP response may still indicate an application-level failure such as a 404 or 500. Call
    ///  <code>Response.isSuccessful()</code> to determine if the response indicates success.</para>
    /// </summary>
    [global::Android.Runtime.Register ("onResponse", "(Lretrofit2/Call;Lretrofit2/Response;)V", "GetOnResponse_Lretrofit2_Call_Lretrofit2_Response_Handler:Retrofit2.ICallbackInvoker, GarleLor")]
    void OnResponse (global::Retrofit2.ICall p0, Response p1);
  }
}
