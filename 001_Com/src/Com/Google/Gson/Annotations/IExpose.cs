/*
 * Binds Gson's Expose annotation, whose boolean members serialize and deserialize say per field
 * whether Gson includes it in each direction when Expose is honored.
 */
using System;
using Android.Runtime;

namespace Com.Google.Gson.Annotations
{
    [Register("com/google/gson/annotations/Expose", "", "Com.Google.Gson.Annotations.IExposeInvoker")]
    public interface IExpose : Java.Lang.Annotation.IAnnotation, IJavaObject, IDisposable
    {

        [Register("deserialize", "()Z", "GetDeserializeHandler:Com.Google.Gson.Annotations.IExposeInvoker, GarleLor")]
        bool Deserialize();

        [Register("serialize", "()Z", "GetSerializeHandler:Com.Google.Gson.Annotations.IExposeInvoker, GarleLor")]
        bool Serialize();

    }
}
