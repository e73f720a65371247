using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;


namespace Retrofit2.Http {
  [global::Android.Runtime.Register ("retrofit2/http/Headers", "", "Retrofit2.Http.IHeadersInvoker")]
  public partial interface IHeaders : IJavaObject, Java.Lang.Annotation.IAnnotation {
    
    /// <summary>
    ///  <para>A set of headers in the form <code>["Name: Value", "Name: Value", ...]</code>.</para>
    /// </summary>
    [global::Android.Runtime.Register ("value", "()[Ljava/lang/String;", "GetValueHandler:Retrofit2.Http.IHeadersInvoker, GarleLor")]
    string[] Value ();
  }
}
