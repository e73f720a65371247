using Android.Runtime;
using Java.Interop;
using Java.Lang;


namespace Retrofit2.Http {
  [global::Android.Runtime.Register ("retrofit2/http/QueryMap", "", "Retrofit2.Http.IQueryMapInvoker")]
  public partial interface IQueryMap : IJavaObject, Java.Lang.Annotation.IAnnotation {
    
    /// <summary>
    ///  <para>Specifies whether the names and values are already URL encoded.</para>
    /// </summary>
    [global::Android.Runtime.Register ("encoded", "()Z", "GetEncodedHandler:Retrofit2.Http.IQueryMapInvoker, GarleLor")]
    bool Encoded ();
  }
}
