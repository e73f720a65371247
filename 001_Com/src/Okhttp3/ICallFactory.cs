/*
 * Binds OkHttp's Call.Factory (Call$Factory in Java), whose NewCall turns a Request into an ICall
 * that has not yet been executed.
 */
using System;
using Android.Runtime;

namespace Okhttp3
{
    [Register("okhttp3/Call$Factory", "", "Okhttp3.ICallFactoryInvoker")]
    public interface ICallFactory : IJavaObject, IDisposable
    {

        [Register("newCall", "(Lokhttp3/Request;)Lokhttp3/Call;", "GetNewCall_Lokhttp3_Request_Handler:Okhttp3.ICallFactoryInvoker, GarleLor")]
        Okhttp3.ICall NewCall(Okhttp3.Request p0);

    }
}
