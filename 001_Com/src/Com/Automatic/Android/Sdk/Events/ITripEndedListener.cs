/*
 * Binds a Java listener whose single callback, onTripEnded, receives a TripEnded object. The
 * Register attribute ties the interface to its Java type name.
 */
using System;
using Android.Runtime;

namespace Com.Automatic.Android.Sdk.Events
{
    [Register("com/automatic/android/sdk/events/TripEndedListener", "", "Com.Automatic.Android.Sdk.Events.ITripEndedListenerInvoker")]
    public interface ITripEndedListener : IJavaObject, IDisposable
    {

        [Register("onTripEnded", "(Lcom/automatic/net/events/TripEnded;)V", "GetOnTripEnded_Lcom_automatic_net_events_TripEnded_Handler:Com.Automatic.Android.Sdk.Events.ITripEndedListenerInvoker, GarleLor")]
        void OnTripEnded(Com.Automatic.Net.Events.TripEnded p0);

    }
}
