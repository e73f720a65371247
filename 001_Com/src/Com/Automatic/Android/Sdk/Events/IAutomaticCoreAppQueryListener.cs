/*
 * Lets a .NET class receive the single Java callback onResponse, whose JNI signature takes one
 * BaseEvent and returns void (V), wherever Java expects this listener.
 */
using System;
using Android.Runtime;

namespace Com.Automatic.Android.Sdk.Events
{
    [Register("com/automatic/android/sdk/events/AutomaticCoreAppQueryListener", "", "Com.Automatic.Android.Sdk.Events.IAutomaticCoreAppQueryListenerInvoker")]
    public interface IAutomaticCoreAppQueryListener : IJavaObject, IDisposable
    {

        [Register("onResponse", "(Lcom/automatic/net/events/BaseEvent;)V", "GetOnResponse_Lcom_automatic_net_events_BaseEvent_Handler:Com.Automatic.Android.Sdk.Events.IAutomaticCoreAppQueryListenerInvoker, GarleLor")]
        void OnResponse(Com.Automatic.Net.Events.BaseEvent p0);

    }
}
