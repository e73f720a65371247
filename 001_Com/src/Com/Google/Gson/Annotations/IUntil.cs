/*
 * Binds Gson's Until annotation, whose double Value is the version from which Gson excludes the
 * annotated member once a version is set.
 */
using System;
using Android.Runtime;

namespace Com.Google.Gson.Annotations
{
    [Register("com/google/gson/annotations/Until", "", "Com.Google.Gson.Annotations.IUntilInvoker")]
    public interface IUntil : Java.Lang.Annotation.IAnnotation, IJavaObject, IDisposable
    {

        [Register("value", "()D", "GetValueHandler:Com.Google.Gson.Annotations.IUntilInvoker, GarleLor")]
        double Value();

    }
}
