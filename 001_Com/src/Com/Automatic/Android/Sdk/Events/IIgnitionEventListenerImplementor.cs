/*
 * Makes a Java listener object whose onIgnitionEvent calls arrive at OnIgnitionEvent here, which
 * wraps each IgnitionEvent in event arguments and raises Handler with the stored sender.
 */
using System;

using Android.Runtime;

namespace Com.Automatic.Android.Sdk.Events {
	[global::Android.Runtime.RegisterAttribute ("mono/com/automatic/android/sdk/events/IgnitionEventListenerImplementor")]
	internal sealed class IIgnitionEventListenerImplementor : Java.Lang.Object, IIgnitionEventListener {
		object sender;

		public IIgnitionEventListenerImplementor (object sender) :
			base (
			JNIEnv.StartCreateInstance ("mono/com/automatic/android/sdk/events/IgnitionEventListenerImplementor", "()V", new JValue[0]),
			JniHandleOwnership.TransferLocalRef)
		{
			// Completes the two-step creation through the no-argument constructor;
			// TransferLocalRef hands the new local reference to this wrapper.
			JNIEnv.FinishCreateInstance (Handle, "()V", new JValue[0]);
			this.sender = sender;
		}

#pragma warning disable 0169
		public EventHandler<global::Com.Automatic.Android.Sdk.Events.IgnitionEventEventArgs> Handler;

		public void OnIgnitionEvent (global::Com.Automatic.Net.Events.IgnitionEvent p0) 
		{
			// Handler is read once into a local so the null check and the call see the same
			// delegate; if no handler is attached the event is silently dropped.
			var __h = Handler;
			if (__h != null)
				__h (sender, new global::Com.Automatic.Android.Sdk.Events.IgnitionEventEventArgs (p0));
		}

#pragma warning restore 0169

		// This method created to avoid C# compiler error, that type is never used.
		internal static bool __IsEmpty (IIgnitionEventListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}
