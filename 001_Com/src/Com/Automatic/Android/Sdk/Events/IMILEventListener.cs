/*
 * Binds a Java listener with one void callback, onMILEvent, that receives a MILEvent, so Java code
 * can deliver those events to a C# implementation.
 */
using System;
using Android.Runtime;

namespace Com.Automatic.Android.Sdk.Events
{
    [Register("com/automatic/android/sdk/events/MILEventListener", "", "Com.Automatic.Android.Sdk.Events.IMILEventListenerInvoker")]
    public interface IMILEventListener : IJavaObject, IDisposable
    {

        [Register("onMILEvent", "(Lcom/automatic/net/events/MILEvent;)V", "GetOnMILEvent_Lcom_automatic_net_events_MILEvent_Handler:Com.Automatic.Android.Sdk.Events.IMILEventListenerInvoker, GarleLor")]
        void OnMILEvent(Com.Automatic.Net.Events.MILEvent p0);

    }
}
