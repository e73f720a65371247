/*
 * Holds the IgnitionEvent passed to one ignition callback so it can reach EventHandler
 * subscribers; it is stored unchecked, so null is kept.
 */
using System;
using Java.Interop;

namespace Com.Automatic.Android.Sdk.Events {


	public class IgnitionEventEventArgs : EventArgs {
		private Com.Automatic.Net.Events.IgnitionEvent p0;

		public IgnitionEventEventArgs (Com.Automatic.Net.Events.IgnitionEvent p0)
		{
			this.p0 = p0;
		}

		public Com.Automatic.Net.Events.IgnitionEvent P0 {
			get { return p0; }
		}
	}
}
