/*
 * Binds Retrofit's Call, which wraps one HTTP request and the conversion of its body.
 * JavaTypeParameters records the Java type parameter T, but the C# interface itself is not
 * generic.
 */
using System;
using Android.Runtime;

namespace Retrofit2
{
    [Android.Runtime.Register("retrofit2/Call", "", "Retrofit2.ICallInvoker")]
    [global::Java.Interop.JavaTypeParameters(new string[] { "T" })]
    public interface ICall : global::Java.Lang.ICloneable, global::Android.Runtime.IJavaObject, global::System.IDisposable
    {

        bool IsCanceled
        {
            [Register("isCanceled", "()Z", "GetIsCanceledHandler:Retrofit2.ICallInvoker, GarleLor")]
            get;
        }

        bool IsExecuted
        {
            [Register("isExecuted", "()Z", "GetIsExecutedHandler:Retrofit2.ICallInvoker, GarleLor")]
            get;
        }

        [Register("cancel", "()V", "GetCancelHandler:Retrofit2.ICallInvoker, GarleLor")]
        void Cancel();

        // Each call runs only once, so Clone creates a new call with the same parameters for a
        // retry.
        [Register("clone", "()Lretrofit2/Call;", "GetCloneHandler:Retrofit2.ICallInvoker, GarleLor")]
        Retrofit2.ICall Clone();

        [Register("enqueue", "(Lretrofit2/Callback;)V", "GetEnqueue_Lretrofit2_Callback_Handler:Retrofit2.ICallInvoker, GarleLor")]
        void Enqueue(Retrofit2.ICallback p0);

        [Register("execute", "()Lretrofit2/Response;", "GetExecuteHandler:Retrofit2.ICallInvoker, GarleLor")]
        Retrofit2.Response Execute();

        // Returns the underlying OkHttp request, which ties this interface to the Okhttp3 types.
        [Register("request", "()Lokhttp3/Request;", "GetRequestHandler:Retrofit2.ICallInvoker, GarleLor")]
        Okhttp3.Request Request();

    }
}
