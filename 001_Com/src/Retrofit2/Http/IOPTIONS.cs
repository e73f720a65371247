/*
 * Binds the Java annotation retrofit2/http/OPTIONS as a managed interface, with IOPTIONSInvoker
 * wrapping Java-side instances.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;


namespace Retrofit2.Http {
  [global::Android.Runtime.Register ("retrofit2/http/OPTIONS", "", "Retrofit2.Http.IOPTIONSInvoker")]
  public partial interface IOPTIONS : IJavaObject, Java.Lang.Annotation.IAnnotation {
    
    /// <summary>
    /// Reads the annotation's string value() element through the invoker's handler.
    /// </summary>
    [global::Android.Runtime.Register ("value", "()Ljava/lang/String;", "GetValueHandler:Retrofit2.Http.IOPTIONSInvoker, GarleLor")]
    string Value ();
  }
}
