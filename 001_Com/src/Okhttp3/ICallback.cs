/*
 * Binds OkHttp's Callback for calls started with Enqueue. OnFailure receives the call and the
 * IOException, and OnResponse receives the call and its Response.
 */
using System;
using Android.Runtime;
using Java.IO;

namespace Okhttp3
{
    [Register("okhttp3/Callback", "", "Okhttp3.ICallbackInvoker")]
    public interface ICallback : IJavaObject, IDisposable
    {

        [Register("onFailure", "(Lokhttp3/Call;Ljava/io/IOException;)V", "GetOnFailure_Lokhttp3_Call_Ljava_io_IOException_Handler:Okhttp3.ICallbackInvoker, GarleLor")]
        void OnFailure(Okhttp3.ICall p0, Java.IO.IOException p1);

        /// <summary>
        /// An HTTP error status still arrives here with its Response, not in OnFailure.
        /// </summary>
        [Register("onResponse", "(Lokhttp3/Call;Lokhttp3/Response;)V", "GetOnResponse_Lokhttp3_Call_Lokhttp3_Response_Handler:Okhttp3.ICallbackInvoker, GarleLor")]
        void OnResponse(Okhttp3.ICall p0, Okhttp3.Response p1);

    }
}
