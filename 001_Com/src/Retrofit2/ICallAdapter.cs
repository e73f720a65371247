using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;


namespace Retrofit2 {
  [global::Android.Runtime.Register ("retrofit2/CallAdapter", "", "Retrofit2.ICallAdapterInvoker")]
  [global::Java.Interop.JavaTypeParameters (new string [] {"R","T",})]
  public partial interface ICallAdapter : IJavaObject {
    
    /// <summary>
    ///  <para>Returns an instance of <code>T</code> which delegates to <code>call</code>.</para>
    /// </summary>
    [global::Android.Runtime.Register ("adapt", "(Lretrofit2/Call;)Ljava/lang/Object;", "GetAdapt_Lretrofit2_Call_Handler:Retrofit2.ICallAdapterInvoker, GarleLor")]
    Java.Lang.Object Adapt (global::Retrofit2.ICall p0);
    
    /// <summary>
    ///  <para>Returns the value type that this adapter uses when converting the HTTP response body to a Java object. For
    ///  example, the response type for <code>Call&lt;Repo&gt;</code> instance is <code>Repo.class</code>. This type
    ///  is used to prepare the <code>Call</code> passed to <code>adapt</code></para>
    /// </summary>
    [global::Android.Runtime.Register ("responseType", "()Ljava/lang/reflect/Type;", "GetResponseTypeHandler:Retrofit2.ICallAdapterInvoker, GarleLor")]
    Java.Lang.Reflect.IType ResponseType ();
  }
}
