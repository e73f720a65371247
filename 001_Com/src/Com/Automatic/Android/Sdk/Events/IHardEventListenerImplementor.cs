/*
 * Makes a Java listener object whose onHardEvent calls arrive at OnHardEvent here, which wraps
 * each HardEvent in event arguments and raises Handler with the stored sender.
 */
using System;

using Android.Runtime;

namespace Com.Automatic.Android.Sdk.Events {
	[global::Android.Runtime.RegisterAttribute ("mono/com/automatic/android/sdk/events/HardEventListenerImplementor")]
	internal sealed class IHardEventListenerImplementor : Java.Lang.Object, IHardEventListener {
		object sender;

		public IHardEventListenerImplementor (object sender) :
			base (
			JNIEnv.StartCreateInstance ("mono/com/automatic/android/sdk/events/HardEventListenerImplementor", "()V", new JValue[0]),
			JniHandleOwnership.TransferLocalRef)
		{
			// Completes the two-step creation through the no-argument constructor;
			// TransferLocalRef hands the new local reference to this wrapper.
			JNIEnv.FinishCreateInstance (Handle, "()V", new JValue[0]);
			this.sender = sender;
		}

#pragma warning disable 0169
		public EventHandler<global::Com.Automatic.Android.Sdk.Events.HardEventEventArgs> Handler;

		public void OnHardEvent (global::Com.Automatic.Net.Events.HardEvent p0) 
		{
			// Handler is read once into a local so the check and the call use the same delegate;
			// with no handler nothing is raised.
			var __h = Handler;
			if (__h != null)
				__h (sender, new global::Com.Automatic.Android.Sdk.Events.HardEventEventArgs (p0));
		}

#pragma warning restore 0169

		// This method created to avoid C# compiler error, that type is never used.
		internal static bool __IsEmpty (IHardEventListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}
