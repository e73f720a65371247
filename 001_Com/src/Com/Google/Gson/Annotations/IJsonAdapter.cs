/*
 * Binds Gson's JsonAdapter annotation, whose Value returns the Java Class of the adapter Gson uses
 * for the annotated type or field.
 */
using System;
using Android.Runtime;

namespace Com.Google.Gson.Annotations
{
    [Register("com/google/gson/annotations/JsonAdapter", "", "Com.Google.Gson.Annotations.IJsonAdapterInvoker")]
    public interface IJsonAdapter : Java.Lang.Annotation.IAnnotation, IJavaObject, IDisposable
    {

        [Register("value", "()Ljava/lang/Class;", "GetValueHandler:Com.Google.Gson.Annotations.IJsonAdapterInvoker, GarleLor")]
        Java.Lang.Class Value();

    }
}
