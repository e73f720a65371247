/*
 * Binds a Java listener whose only method, onLocationEvent, receives a Location object from the
 * com.automatic.net.events package and returns void.
 */
using System;
using Android.Runtime;

namespace Com.Automatic.Android.Sdk.Events
{
    [Register("com/automatic/android/sdk/events/LocationEventListener", "", "Com.Automatic.Android.Sdk.Events.ILocationEventListenerInvoker")]
    public interface ILocationEventListener : IJavaObject, IDisposable
    {

        [Register("onLocationEvent", "(Lcom/automatic/net/events/Location;)V", "GetOnLocationEvent_Lcom_automatic_net_events_Location_Handler:Com.Automatic.Android.Sdk.Events.ILocationEventListenerInvoker, GarleLor")]
        void OnLocationEvent(Com.Automatic.Net.Events.Location p0);

    }
}
