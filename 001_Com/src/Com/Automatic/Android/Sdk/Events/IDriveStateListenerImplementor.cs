/*
 * Makes a Java listener object whose onDriveStateChanged calls land in OnDriveStateChanged here,
 * which wraps each DriveState in event arguments and raises Handler with the stored sender.
 */
using System;

using Android.Runtime;

namespace Com.Automatic.Android.Sdk.Events {
	[global::Android.Runtime.RegisterAttribute ("mono/com/automatic/android/sdk/events/DriveStateListenerImplementor")]
	internal sealed class IDriveStateListenerImplementor : Java.Lang.Object, IDriveStateListener {
		object sender;

		public IDriveStateListenerImplementor (object sender) :
			base (
			JNIEnv.StartCreateInstance ("mono/com/automatic/android/sdk/events/DriveStateListenerImplementor", "()V", new JValue[0]),
			JniHandleOwnership.TransferLocalRef)
		{
			// The Java object is created with its no-argument constructor in two steps;
			// TransferLocalRef gives this wrapper ownership of the returned local reference.
			JNIEnv.FinishCreateInstance (Handle, "()V", new JValue[0]);
			this.sender = sender;
		}

#pragma warning disable 0169
		public EventHandler<global::Com.Automatic.Android.Sdk.Events.DriveStateEventArgs> Handler;

		public void OnDriveStateChanged (global::Com.Automatic.Net.Servicebinding.DriveState p0) 
		{
			// Reading Handler once keeps the check and the call on the same delegate; with no
			// handler the event is dropped.
			var __h = Handler;
			if (__h != null)
				__h (sender, new global::Com.Automatic.Android.Sdk.Events.DriveStateEventArgs (p0));
		}

#pragma warning restore 0169

		// This method created to avoid C# compiler error, that type is never used.
		internal static bool __IsEmpty (IDriveStateListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}
