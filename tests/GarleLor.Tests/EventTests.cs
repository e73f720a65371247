using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Com.Automatic.Android.Sdk.Events;
using Xunit;

namespace GarleLor.Tests {
	// Job J10: the six SDK events of Automatic, over the events file that the OBD adapter stand-in
	// reads (its name comes from AUTOMATIC_EVENTS_FILE, set for the run in test.runsettings).
	public class EventTests {
		// Written as .NET's UTF-8 encoding writes it, with a byte-order mark.
		static void Record (params string[] lines) =>
			File.WriteAllLines (Environment.GetEnvironmentVariable ("AUTOMATIC_EVENTS_FILE"), lines, Encoding.UTF8);

		[Fact]
		public void SixEventsGiveRecordedEventsInOrderAndAgainAfterLastHandlerGoes ()
		{
			Record (
				"DriveState time=1 state=DRIVING",
				"Location time=2 latitude=59.91 longitude=10.75 accuracyM=5",
				"HardEvent time=3 type=BRAKE g=0.45",
				"DriveState time=4 state=PARKED",
				"IgnitionEvent time=5 ignitionOn=false",
				"MILEvent time=6 milOn=true dtcs=P0301,P0420",
				"TripEnded time=7 tripId=T42 distanceM=12500.5 durationS=1260");
			var automatic = new Automatic ();
			var seen = new List<string> ();
			EventHandler<DriveStateEventArgs> drive = (s, e) => seen.Add (e.P0.ToString ());
			automatic.DriveStateChanged += drive;
			automatic.HardEvent += (s, e) => seen.Add (e.P0.ToString ());
			automatic.IgnitionEvent += (s, e) => seen.Add (e.P0.ToString ());
			automatic.LocationEvent += (s, e) => seen.Add (e.P0.ToString ());
			automatic.MILEvent += (s, e) => seen.Add (e.P0.ToString ());
			automatic.TripEnded += (s, e) => seen.Add (e.P0.ToString ());
			Assert.Equal (new [] {
				"DriveState{time=1, state=DRIVING}",
				"DriveState{time=4, state=PARKED}",
				"HardEvent{time=3, type=BRAKE, g=0.45}",
				"IgnitionEvent{time=5, ignitionOn=false}",
				"Location{time=2, latitude=59.91, longitude=10.75, accuracyM=5.0}",
				"MILEvent{time=6, milOn=true, dtcs=P0301,P0420}",
				"TripEnded{time=7, tripId=T42, distanceM=12500.5, durationS=1260}",
			}, seen);

			automatic.DriveStateChanged -= drive;
			var again = new List<string> ();
			automatic.DriveStateChanged += (s, e) => again.Add (e.P0.ToString ());
			Assert.Equal (seen.GetRange (0, 2), again);
			Assert.Equal (7, seen.Count);
		}

		// One Implementor per event: a handler added while another is on joins it (Java, which hands
		// out the recording when a listener is added, is not asked again); only the last removal
		// takes it back from Java.
		[Fact]
		public void ImplementorStaysWithJavaUntilItsLastHandlerGoes ()
		{
			Record ("IgnitionEvent time=1 ignitionOn=true", "IgnitionEvent time=2 ignitionOn=false");
			var automatic = new Automatic ();
			int first = 0, second = 0, third = 0;
			EventHandler<IgnitionEventEventArgs> one = (s, e) => first++, two = (s, e) => second++, three = (s, e) => third++;
			automatic.IgnitionEvent += one;
			automatic.IgnitionEvent += two;
			automatic.IgnitionEvent -= one;
			automatic.IgnitionEvent += three;
			Assert.Equal ((2, 0, 0), (first, second, third));
			automatic.IgnitionEvent -= two;
			automatic.IgnitionEvent -= three;
			automatic.IgnitionEvent += one;
			Assert.Equal ((4, 0, 0), (first, second, third));
		}

		[Fact]
		public void MalformedEventsLineGivesJavaExceptionOnAdd ()
		{
			Record ("DriveState time=1 state=DRIVING", "HardEvent time=soon type=BRAKE g=0.4");
			var automatic = new Automatic ();
			var e = Assert.ThrowsAny<Java.Lang.Throwable> (() => automatic.DriveStateChanged += (s, a) => { });
			Assert.Equal ("java.lang.IllegalStateException", e.JavaClassName);
			Assert.EndsWith (":2: For input string: \"soon\"", e.Message);
			Record ("IgnitionEvent time=1 ignitionOn=1");
			e = Assert.ThrowsAny<Java.Lang.Throwable> (() => automatic.IgnitionEvent += (s, a) => { });
			Assert.EndsWith (":1: field 'ignitionOn' is '1', not true or false", e.Message);
		}
	}
}
