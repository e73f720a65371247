using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;


namespace Retrofit2.Http {
  [global::Android.Runtime.Register ("retrofit2/http/Path", "", "Retrofit2.Http.IPathInvoker")]
  public partial interface IPath : IJavaObject, Java.Lang.Annotation.IAnnotation {
    
    /// <summary>
    ///  <para>Specifies whether the argument value to the annotated method parameter is already URL encoded.</para>
    /// </summary>
    [global::Android.Runtime.Register ("encoded", "()Z", "GetEncodedHandler:Retrofit2.Http.IPathInvoker, GarleLor")]
    bool Encoded ();
    
    /// <summary>
    ///  <para>Name of path segment replacement block in URL.</para>
    /// </summary>
    [global::Android.Runtime.Register ("value", "()Ljava/lang/String;", "GetValueHandler:Retrofit2.Http.IPathInvoker, GarleLor")]
    string Value ();
  }
}
