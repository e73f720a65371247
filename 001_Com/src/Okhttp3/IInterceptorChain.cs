/*
 * Binds OkHttp's Interceptor.Chain (Interceptor$Chain in Java), the object that is handed to each
 * interceptor.
 */
using System;
using Android.Runtime;

namespace Okhttp3
{
    [Register("okhttp3/Interceptor$Chain", "", "Okhttp3.IInterceptorChainInvoker")]
    public interface IInterceptorChain : IJavaObject, IDisposable
    {

        [Register("connection", "()Lokhttp3/Connection;", "GetConnectionHandler:Okhttp3.IInterceptorChainInvoker, GarleLor")]
        Okhttp3.IConnection Connection();

        /// <summary>
        /// Proceed passes the given request to the next interceptor and returns its response.
        /// Request returns the current request, and Connection is null for application
        /// interceptors.
        /// </summary>
        [Register("proceed", "(Lokhttp3/Request;)Lokhttp3/Response;", "GetProceed_Lokhttp3_Request_Handler:Okhttp3.IInterceptorChainInvoker, GarleLor")]
        Okhttp3.Response Proceed(Okhttp3.Request p0);

        [Register("request", "()Lokhttp3/Request;", "GetRequestHandler:Okhttp3.IInterceptorChainInvoker, GarleLor")]
        Okhttp3.Request Request();

    }
}
