using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;


namespace Retrofit2 {
  [global::Android.Runtime.Register ("retrofit2/Converter", "", "Retrofit2.IConverterInvoker")]
  [global::Java.Interop.JavaTypeParameters (new string [] {"F","T",})]
  public partial interface IConverter : IJavaObject {
    
    /// <summary>
    ///  <para>Convert a value from one type to another.</para>
    /// </summary>
    [global::Android.Runtime.Register ("convert", "(Ljava/lang/Object;)Ljava/lang/Object;", "GetConvert_Ljava_lang_Object_Handler:Retrofit2.IConverterInvoker, GarleLor")]
    Java.Lang.Object Convert (Java.Lang.Object p0);
  }
}
