/*
 * Binds the Java annotation retrofit2/http/DELETE as a managed interface, with IDELETEInvoker
 * wrapping Java-side instances.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;


namespace Retrofit2.Http {
  [global::Android.Runtime.Register ("retrofit2/http/DELETE", "", "Retrofit2.Http.IDELETEInvoker")]
  public partial interface IDELETE : IJavaObject, Java.Lang.Annotation.IAnnotation {
    
    /// <summary>
    /// Reads the annotation's string value() element through the invoker.
    /// </summary>
    [global::Android.Runtime.Register ("value", "()Ljava/lang/String;", "GetValueHandler:Retrofit2.Http.IDELETEInvoker, GarleLor")]
    string Value ();
  }
}
