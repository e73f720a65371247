/*
 * Binds a Java logging callback with two void methods, logDebug and logException, each of which
 * takes a single string.
 */
using System;
using Android.Runtime;

namespace GarleLor.Net
{
    [Register("com/automatic/net/LogInterface", "", "GarleLor.Net.ILogInterfaceInvoker")]
    public interface ILogInterface : IJavaObject, IDisposable
    {

        [Register("logDebug", "(Ljava/lang/String;)V", "GetLogDebug_Ljava_lang_String_Handler:GarleLor.Net.ILogInterfaceInvoker, GarleLor")]
        void LogDebug(string p0);

        [Register("logException", "(Ljava/lang/String;)V", "GetLogException_Ljava_lang_String_Handler:GarleLor.Net.ILogInterfaceInvoker, GarleLor")]
        void LogException(string p0);

    }
}
