/*
 * Binds OkHttp's Interceptor, whose Intercept gets the chain, may inspect or rewrite the request,
 * and returns a Response, usually from Proceed.
 */
using System;
using Android.Runtime;

namespace Okhttp3
{
    [Register("okhttp3/Interceptor", "", "Okhttp3.IInterceptorInvoker")]
    public interface IInterceptor : IJavaObject, IDisposable
    {

        [Register("intercept", "(Lokhttp3/Interceptor$Chain;)Lokhttp3/Response;", "GetIntercept_Lokhttp3_Interceptor_Chain_Handler:Okhttp3.IInterceptorInvoker, GarleLor")]
        Okhttp3.Response Intercept(Okhttp3.IInterceptorChain p0);

    }
}
