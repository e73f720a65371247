/*
 * Holds the Location passed to one location callback for EventHandler subscribers; null is stored
 * as given.
 */
using System;
using Java.Interop;

namespace Com.Automatic.Android.Sdk.Events {

	public class LocationEventEventArgs : EventArgs {
		private Com.Automatic.Net.Events.Location p0;

		public LocationEventEventArgs (Com.Automatic.Net.Events.Location p0)
		{
			this.p0 = p0;
		}

		public Com.Automatic.Net.Events.Location P0 {
			get { return p0; }
		}
	}
}
