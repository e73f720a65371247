using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;


namespace Retrofit2.Http {
  [global::Android.Runtime.Register ("retrofit2/http/HTTP", "", "Retrofit2.Http.IHTTPInvoker")]
  public partial interface IHTTP : IJavaObject, Java.Lang.Annotation.IAnnotation {
    /// <summary>
    ///  <para>True if the HTTP verb supports a request body.</para>
    /// </summary>
    bool HasBody {
      // Exposed as a C# property, but it still binds to the Java method hasBody() with signature
      // ()Z, so the register name must stay "hasBody" and not the property name.
      [Register ("hasBody", "()Z", "GetHasBodyHandler:Retrofit2.Http.IHTTPInvoker, GarleLor")]
      get ;
    }
    
    /// <summary>
    ///  <para>Case-sensitive HTTP method as is sent to the server.</para>
    /// </summary>
    [global::Android.Runtime.Register ("method", "()Ljava/lang/String;", "GetMethodHandler:Retrofit2.Http.IHTTPInvoker, GarleLor")]
    string Method ();
    
    /// <summary>
    ///  <para>Relative path with replacement blocks.</para>
    /// </summary>
    [global::Android.Runtime.Register ("path", "()Ljava/lang/String;", "GetPathHandler:Retrofit2.Http.IHTTPInvoker, GarleLor")]
    string Path ();
  }
}
