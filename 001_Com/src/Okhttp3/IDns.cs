/*
 * Binds OkHttp's Dns, whose Lookup resolves a host name string into a list of Java InetAddress
 * values for the client to try.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Okhttp3
{
    [Register("okhttp3/Dns", "", "Okhttp3.IDnsInvoker")]
    public interface IDns : IJavaObject, IDisposable
    {

        [Register("lookup", "(Ljava/lang/String;)Ljava/util/List;", "GetLookup_Ljava_lang_String_Handler:Okhttp3.IDnsInvoker, GarleLor")]
        IList<Java.Net.InetAddress> Lookup(string p0);

    }
}
