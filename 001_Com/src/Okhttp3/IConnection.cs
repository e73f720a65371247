/*
 * Binds OkHttp's Connection, which gives interceptors the TLS handshake, the negotiated protocol,
 * the route taken and the underlying Java socket.
 */
using System;
using Android.Runtime;

namespace Okhttp3
{
    [Register("okhttp3/Connection", "", "Okhttp3.IConnectionInvoker")]
    public interface IConnection : IJavaObject, IDisposable
    {

        /// <summary>
        /// Returns null when the connection does not use TLS.
        /// </summary>
        [Register("handshake", "()Lokhttp3/Handshake;", "GetHandshakeHandler:Okhttp3.IConnectionInvoker, GarleLor")]
        Handshake Handshake();

        [Register("protocol", "()Lokhttp3/Protocol;", "GetProtocolHandler:Okhttp3.IConnectionInvoker, GarleLor")]
        Protocol Protocol();

        [Register("route", "()Lokhttp3/Route;", "GetRouteHandler:Okhttp3.IConnectionInvoker, GarleLor")]
        Route Route();

        [Register("socket", "()Ljava/net/Socket;", "GetSocketHandler:Okhttp3.IConnectionInvoker, GarleLor")]
        Java.Net.Socket Socket();

    }
}
