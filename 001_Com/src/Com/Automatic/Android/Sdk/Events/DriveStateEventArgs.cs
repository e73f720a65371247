/*
 * Holds the DriveState passed to one drive-state callback so it can reach EventHandler
 * subscribers; it is stored unchecked, so null is kept.
 */
using System;
using Java.Interop;

namespace Com.Automatic.Android.Sdk.Events {


	public class DriveStateEventArgs : EventArgs {
		private Com.Automatic.Net.Servicebinding.DriveState p0;

		public DriveStateEventArgs (Com.Automatic.Net.Servicebinding.DriveState p0)
		{
			this.p0 = p0;
		}

		public Com.Automatic.Net.Servicebinding.DriveState P0 {
			get { return p0; }
		}
	}
}
