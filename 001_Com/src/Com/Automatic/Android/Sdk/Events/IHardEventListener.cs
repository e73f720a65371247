/*
 * Lets a .NET implementation be passed where Java expects this listener, whose only method,
 * onHardEvent, receives a HardEvent and returns nothing.
 */
using System;
using Android.Runtime;

namespace Com.Automatic.Android.Sdk.Events
{
    [Register("com/automatic/android/sdk/events/HardEventListener", "", "Com.Automatic.Android.Sdk.Events.IHardEventListenerInvoker")]
    public interface IHardEventListener : IJavaObject, IDisposable
    {

        [Register("onHardEvent", "(Lcom/automatic/net/events/HardEvent;)V", "GetOnHardEvent_Lcom_automatic_net_events_HardEvent_Handler:Com.Automatic.Android.Sdk.Events.IHardEventListenerInvoker, GarleLor")]
        void OnHardEvent(Com.Automatic.Net.Events.HardEvent p0);

    }
}
