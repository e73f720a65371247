using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;


namespace Retrofit2.Http {
  [global::Android.Runtime.Register ("retrofit2/http/Query", "", "Retrofit2.Http.IQueryInvoker")]
  public partial interface IQuery : IJavaObject, Java.Lang.Annotation.IAnnotation {
    
    /// <summary>
    ///  <para>Specifies whether the value is already URL encoded.</para>
    /// </summary>
    [global::Android.Runtime.Register ("encoded", "()Z", "GetEncodedHandler:Retrofit2.Http.IQueryInvoker, GarleLor")]
    bool Encoded ();
    
    /// <summary>
    ///  <para>The query parameter name.</para>
    /// </summary>
    [global::Android.Runtime.Register ("value", "()Ljava/lang/String;", "GetValueHandler:Retrofit2.Http.IQueryInvoker, GarleLor")]
    string Value ();
  }
}
