using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;


namespace Retrofit2.Http {
  [global::Android.Runtime.Register ("retrofit2/http/PartMap", "", "Retrofit2.Http.IPartMapInvoker")]
  public partial interface IPartMap : IJavaObject, Java.Lang.Annotation.IAnnotation {
    
    /// <summary>
    ///  <para>The <code>Content-Transfer-Encoding</code> of this part.</para>
    /// </summary>
    [global::Android.Runtime.Register ("encoding", "()Ljava/lang/String;", "GetEncodingHandler:Retrofit2.Http.IPartMapInvoker, GarleLor")]
    string Encoding ();
  }
}
