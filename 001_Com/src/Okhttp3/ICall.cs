/*
 * Binds OkHttp's Call, one prepared request that runs either synchronously through Execute or
 * asynchronously through Enqueue with a callback. IsExecuted and IsCanceled report its state.
 */
using System;
using Android.Runtime;

namespace Okhttp3
{
    [Register("okhttp3/Call", "", "Okhttp3.ICallInvoker")]
    public interface ICall : Java.Lang.ICloneable, IJavaObject, IDisposable
    {

        bool IsCanceled
        {
            [Register("isCanceled", "()Z", "GetIsCanceledHandler:Okhttp3.ICallInvoker, GarleLor")]
            get;
        }

        bool IsExecuted
        {
            [Register("isExecuted", "()Z", "GetIsExecutedHandler:Okhttp3.ICallInvoker, GarleLor")]
            get;
        }

        [Register("cancel", "()V", "GetCancelHandler:Okhttp3.ICallInvoker, GarleLor")]
        void Cancel();

        /// <summary>
        /// A call can be executed only once, so Clone yields a fresh call for the same request when
        /// it must be sent again.
        /// </summary>
        [Register("clone", "()Lokhttp3/Call;", "GetCloneHandler:Okhttp3.ICallInvoker, GarleLor")]
        Okhttp3.ICall Clone();

        [Register("enqueue", "(Lokhttp3/Callback;)V", "GetEnqueue_Lokhttp3_Callback_Handler:Okhttp3.ICallInvoker, GarleLor")]
        void Enqueue(Okhttp3.ICallback p0);

        [Register("execute", "()Lokhttp3/Response;", "GetExecuteHandler:Okhttp3.ICallInvoker, GarleLor")]
        Okhttp3.Response Execute();

        [Register("request", "()Lokhttp3/Request;", "GetRequestHandler:Okhttp3.ICallInvoker, GarleLor")]
        Okhttp3.Request Request();

    }
}
