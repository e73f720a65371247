/*
 * Holds the HardEvent passed to one hard-event callback for EventHandler subscribers; null is
 * stored as given.
 */
using System;
using Java.Interop;

namespace Com.Automatic.Android.Sdk.Events {


	public class HardEventEventArgs : EventArgs {
		private Com.Automatic.Net.Events.HardEvent p0;

		public HardEventEventArgs (Com.Automatic.Net.Events.HardEvent p0)
		{
			this.p0 = p0;
		}

		public Com.Automatic.Net.Events.HardEvent P0 {
			get { return p0; }
		}
	}
}
