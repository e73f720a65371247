/*
 * Binds a Java logger with two void methods. noticeHttpTransaction takes two strings and an int,
 * and noticeNetworkFailure takes two strings and a Java exception.
 */
using System;
using Android.Runtime;

namespace Com.Automatic.Logger
{
    [Register("com/automatic/logger/NewRelicLogger", "", "Com.Automatic.Logger.INewRelicLoggerInvoker")]
    public interface INewRelicLogger : IJavaObject, IDisposable
    {

        /// <summary>
        /// The trailing "I" in the JNI signature is a Java int, which maps to p2.
        /// </summary>
        [Register("noticeHttpTransaction", "(Ljava/lang/String;Ljava/lang/String;I)V", "GetNoticeHttpTransaction_Ljava_lang_String_Ljava_lang_String_IHandler:Com.Automatic.Logger.INewRelicLoggerInvoker, GarleLor")]
        void NoticeHttpTransaction(string p0, string p1, int p2);

        [Register("noticeNetworkFailure", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Exception;)V", "GetNoticeNetworkFailure_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Exception_Handler:Com.Automatic.Logger.INewRelicLoggerInvoker, GarleLor")]
        void NoticeNetworkFailure(string p0, string p1, Java.Lang.Exception p2);

    }
}
