using Android.Runtime;
using Java.Interop;
using Java.Lang;


namespace Retrofit2.Http {
  [global::Android.Runtime.Register ("retrofit2/http/QueryName", "", "Retrofit2.Http.IQueryNameInvoker")]
  public partial interface IQueryName : IJavaObject, Java.Lang.Annotation.IAnnotation {
    
    /// <summary>
    ///  <para>Specifies whether the parameter name is already URL encoded.</para>
    /// </summary>
    [global::Android.Runtime.Register ("encoded", "()Z", "GetEncodedHandler:Retrofit2.Http.IQueryNameInvoker, GarleLor")]
    bool Encoded ();
  }
}
