using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;


namespace Retrofit2.Http {
  [global::Android.Runtime.Register ("retrofit2/http/Header", "", "Retrofit2.Http.IHeaderInvoker")]
  public partial interface IHeader : IJavaObject, Java.Lang.Annotation.IAnnotation {
    
    /// <summary>
    ///  <para>Defines the name of the header.</para>
    /// </summary>
    [global::Android.Runtime.Register ("value", "()Ljava/lang/String;", "GetValueHandler:Retrofit2.Http.IHeaderInvoker, GarleLor")]
    string Value ();
  }
}
