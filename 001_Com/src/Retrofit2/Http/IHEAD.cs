/*
 * Binds the Java annotation retrofit2/http/HEAD as a managed interface, with IHEADInvoker wrapping
 * Java-side instances.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;


namespace Retrofit2.Http {
  [global::Android.Runtime.Register ("retrofit2/http/HEAD", "", "Retrofit2.Http.IHEADInvoker")]
  public partial interface IHEAD : IJavaObject, Java.Lang.Annotation.IAnnotation {
    
    /// <summary>
    /// Reads the annotation's string value() element through the invoker.
    /// </summary>
    [global::Android.Runtime.Register ("value", "()Ljava/lang/String;", "GetValueHandler:Retrofit2.Http.IHEADInvoker, GarleLor")]
    string Value ();
  }
}
