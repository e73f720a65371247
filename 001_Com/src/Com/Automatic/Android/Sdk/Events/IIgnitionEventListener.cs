/*
 * Binds a Java listener with one callback, onIgnitionEvent, that takes an IgnitionEvent. The
 * connector string names the invoker type used when Java calls into a .NET implementation.
 */
using System;
using Android.Runtime;

namespace Com.Automatic.Android.Sdk.Events
{
    [Register("com/automatic/android/sdk/events/IgnitionEventListener", "", "Com.Automatic.Android.Sdk.Events.IIgnitionEventListenerInvoker")]
    public interface IIgnitionEventListener : IJavaObject, IDisposable
    {

        [Register("onIgnitionEvent", "(Lcom/automatic/net/events/IgnitionEvent;)V", "GetOnIgnitionEvent_Lcom_automatic_net_events_IgnitionEvent_Handler:Com.Automatic.Android.Sdk.Events.IIgnitionEventListenerInvoker, GarleLor")]
        void OnIgnitionEvent(Com.Automatic.Net.Events.IgnitionEvent p0);

    }
}
