using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;


namespace Retrofit2.Http {
  [global::Android.Runtime.Register ("retrofit2/http/Field", "", "Retrofit2.Http.IFieldInvoker")]
  public partial interface IField : IJavaObject, Java.Lang.Annotation.IAnnotation {
    
    /// <summary>
    ///  <para>Specifies whether the value and name arguments are already URL encoded.</para>
    /// </summary>
    [global::Android.Runtime.Register ("encoded", "()Z", "GetEncodedHandler:Retrofit2.Http.IFieldInvoker, GarleLor")]
    bool Encoded ();
    
    /// <summary>
    ///  <para>The name of the field.</para>
    /// </summary>
    [global::Android.Runtime.Register ("value", "()Ljava/lang/String;", "GetValueHandler:Retrofit2.Http.IFieldInvoker, GarleLor")]
    string Value ();
  }
}
