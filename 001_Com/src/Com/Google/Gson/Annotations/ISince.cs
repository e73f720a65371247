/*
 * Binds Gson's Since annotation, whose Value is a double ("D" in the JNI signature) that Gson
 * compares with the version set on its builder.
 */
using System;
using Android.Runtime;

namespace Com.Google.Gson.Annotations
{
    [Register("com/google/gson/annotations/Since", "", "Com.Google.Gson.Annotations.ISinceInvoker")]
    public interface ISince : Java.Lang.Annotation.IAnnotation, IJavaObject, IDisposable
    {

        [Register("value", "()D", "GetValueHandler:Com.Google.Gson.Annotations.ISinceInvoker, GarleLor")]
        double Value();

    }
}
