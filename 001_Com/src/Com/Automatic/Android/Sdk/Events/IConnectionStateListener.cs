/*
 * Lets a .NET object act as a Java listener with three void callbacks that take no arguments:
 * onConnect, onDisconnect and onLogout.
 */
using System;
using Android.Runtime;

namespace Com.Automatic.Android.Sdk.Events
{
    [Register("com/automatic/android/sdk/events/ConnectionStateListener", "", "Com.Automatic.Android.Sdk.Events.IConnectionStateListenerInvoker")]
    public interface IConnectionStateListener : IJavaObject, IDisposable
    {

        /// <summary>
        /// The "()V" signature means no arguments and no return value, and onDisconnect and
        /// onLogout have the same form.
        /// </summary>
        [Register("onConnect", "()V", "GetOnConnectHandler:Com.Automatic.Android.Sdk.Events.IConnectionStateListenerInvoker, GarleLor")]
        void OnConnect();

        [Register("onDisconnect", "()V", "GetOnDisconnectHandler:Com.Automatic.Android.Sdk.Events.IConnectionStateListenerInvoker, GarleLor")]
        void OnDisconnect();

        [Register("onLogout", "()V", "GetOnLogoutHandler:Com.Automatic.Android.Sdk.Events.IConnectionStateListenerInvoker, GarleLor")]
        void OnLogout();

    }
}
