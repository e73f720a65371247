/*
 * Binds a Java logging interface with one void method that takes two strings and a Java exception,
 * as its JNI signature shows.
 */
using System;
using Android.Runtime;

namespace Com.Automatic.Logger
{
    [Register("com/automatic/logger/AutomaticLogger", "", "Com.Automatic.Logger.IAutomaticLoggerInvoker")]
    public interface IAutomaticLogger : IJavaObject, IDisposable
    {

        [Register("log", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Exception;)V", "GetLog_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Exception_Handler:Com.Automatic.Logger.IAutomaticLoggerInvoker, GarleLor")]
        void Log(string p0, string p1, Java.Lang.Exception p2);

    }
}
