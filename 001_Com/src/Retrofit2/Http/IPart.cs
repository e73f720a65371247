using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;


namespace Retrofit2.Http {
  [global::Android.Runtime.Register ("retrofit2/http/Part", "", "Retrofit2.Http.IPartInvoker")]
  public partial interface IPart : IJavaObject, Java.Lang.Annotation.IAnnotation {
    
    /// <summary>
    ///  <para>The <code>Content-Transfer-Encoding</code> of this part.</para>
    /// </summary>
    [global::Android.Runtime.Register ("encoding", "()Ljava/lang/String;", "GetEncodingHandler:Retrofit2.Http.IPartInvoker, GarleLor")]
    string Encoding ();
    
    /// <summary>
    ///  <para>The name of this part. Use the empty string to indicate that the <code>Content-Disposition</code>
    ///  header should not be included.</para>
    /// </summary>
    [global::Android.Runtime.Register ("value", "()Ljava/lang/String;", "GetValueHandler:Retrofit2.Http.IPartInvoker, GarleLor")]
    string Value ();
  }
}
