/*
 * Binds OkHttp's Authenticator, whose authenticate receives the route and the challenge response
 * and returns a request to retry, or null to stop retrying.
 */
using System;
using Android.Runtime;

namespace Okhttp3
{
    [Register("okhttp3/Authenticator", "", "Okhttp3.IAuthenticatorInvoker")]
    public interface IAuthenticator : IJavaObject, IDisposable
    {

        [Register("authenticate", "(Lokhttp3/Route;Lokhttp3/Response;)Lokhttp3/Request;", "GetAuthenticate_Lokhttp3_Route_Lokhttp3_Response_Handler:Okhttp3.IAuthenticatorInvoker, GarleLor")]
        Request Authenticate(Route p0, Response p1);

    }
}
