using Android.Runtime;
using Java.Interop;
using Java.Lang;


namespace Retrofit2.Http {
  [global::Android.Runtime.Register ("retrofit2/http/FieldMap", "", "Retrofit2.Http.IFieldMapInvoker")]
  public partial interface IFieldMap : IJavaObject, Java.Lang.Annotation.IAnnotation {
    
    /// <summary>
    ///  <para>Specifies whether the names and values are already URL encoded.</para>
    /// </summary>
    [global::Android.Runtime.Register ("encoded", "()Z", "GetEncodedHandler:Retrofit2.Http.IFieldMapInvoker, GarleLor")]
    bool Encoded ();
  }
}
