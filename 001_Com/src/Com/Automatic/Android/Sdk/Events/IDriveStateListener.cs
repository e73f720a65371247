/*
 * Managed form of the Java DriveStateListener interface; the attributes name the Java type, the
 * invoker that wraps Java implementations, and the JNI signature plus handler getter for its one
 * method.
 */
using System;
using Android.Runtime;

namespace Com.Automatic.Android.Sdk.Events
{
    [Register("com/automatic/android/sdk/events/DriveStateListener", "", "Com.Automatic.Android.Sdk.Events.IDriveStateListenerInvoker")]
    public interface IDriveStateListener : IJavaObject, IDisposable
    {

        [Register("onDriveStateChanged", "(Lcom/automatic/net/servicebinding/DriveState;)V", "GetOnDriveStateChanged_Lcom_automatic_net_servicebinding_DriveState_Handler:Com.Automatic.Android.Sdk.Events.IDriveStateListenerInvoker, GarleLor")]
        void OnDriveStateChanged(Com.Automatic.Net.Servicebinding.DriveState p0);

    }
}
