/*
 * Binds a Java handler that supplies a client id, holds a token of type
 * ResponsesPublic.OAuthResponse and receives a callback named onRefreshFailed that takes no
 * arguments.
 */
using System;
using Android.Runtime;

namespace GarleLor.Net
{
    [Register("com/automatic/net/OAuthHandler", "", "GarleLor.Net.IOAuthHandlerInvoker")]
    public interface IOAuthHandler : IJavaObject, IDisposable
    {

        string ClientId
        {
            [Register("getClientId", "()Ljava/lang/String;", "GetGetClientIdHandler:GarleLor.Net.IOAuthHandlerInvoker, GarleLor")]
            get;
        }

        /// <summary>
        /// The Java getToken and setToken methods are merged into one read-write property. The "$"
        /// in the signature marks OAuthResponse as nested in ResponsesPublic.
        /// </summary>
        ResponsesPublic.OAuthResponse Token
        {
            [Register("getToken", "()Lcom/automatic/net/ResponsesPublic$OAuthResponse;", "GetGetTokenHandler:GarleLor.Net.IOAuthHandlerInvoker, GarleLor")]
            get;
            [Register("setToken", "(Lcom/automatic/net/ResponsesPublic$OAuthResponse;)V", "GetSetToken_Lcom_automatic_net_ResponsesPublic_OAuthResponse_Handler:GarleLor.Net.IOAuthHandlerInvoker, GarleLor")]
            set;
        }

        [Register("onRefreshFailed", "()V", "GetOnRefreshFailedHandler:GarleLor.Net.IOAuthHandlerInvoker, GarleLor")]
        void OnRefreshFailed();

    }
}
