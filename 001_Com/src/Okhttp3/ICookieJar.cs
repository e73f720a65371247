/*
 * Binds OkHttp's CookieJar. LoadForRequest returns the cookies to attach for a URL, and
 * SaveFromResponse receives the cookies from a response. The java.util.List values appear as
 * IList<Cookie>.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Okhttp3
{
    [Register("okhttp3/CookieJar", "", "Okhttp3.ICookieJarInvoker")]
    public interface ICookieJar : IJavaObject, IDisposable
    {

        [Register("loadForRequest", "(Lokhttp3/HttpUrl;)Ljava/util/List;", "GetLoadForRequest_Lokhttp3_HttpUrl_Handler:Okhttp3.ICookieJarInvoker, GarleLor")]
        IList<Cookie> LoadForRequest(Okhttp3.HttpUrl p0);

        [Register("saveFromResponse", "(Lokhttp3/HttpUrl;Ljava/util/List;)V", "GetSaveFromResponse_Lokhttp3_HttpUrl_Ljava_util_List_Handler:Okhttp3.ICookieJarInvoker, GarleLor")]
        void SaveFromResponse(Okhttp3.HttpUrl p0, IList<Cookie> p1);

    }
}
