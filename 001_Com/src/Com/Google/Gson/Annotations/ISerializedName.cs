/*
 * Binds Gson's SerializedName annotation. Value is the JSON name used for a field when writing and
 * reading, and Alternate lists extra names that are accepted only when reading.
 */
using System;
using Android.Runtime;

namespace Com.Google.Gson.Annotations
{
    [Register("com/google/gson/annotations/SerializedName", "", "Com.Google.Gson.Annotations.ISerializedNameInvoker")]
    public interface ISerializedName : Java.Lang.Annotation.IAnnotation, IJavaObject, IDisposable
    {

        [Register("alternate", "()[Ljava/lang/String;", "GetAlternateHandler:Com.Google.Gson.Annotations.ISerializedNameInvoker, GarleLor")]
        string[] Alternate();

        [Register("value", "()Ljava/lang/String;", "GetValueHandler:Com.Google.Gson.Annotations.ISerializedNameInvoker, GarleLor")]
        string Value();

    }
}
