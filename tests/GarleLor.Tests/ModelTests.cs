/*
 * Tests the bound SDK types from managed code. It covers the Scope and Error Java enums and their
 * lookups, the response model classes with their fields, arrays and nested objects, and the Java
 * class behind the login activity. It also checks how Java objects map back to managed types:
 * ThroughJavaList passes objects through a java.util.List and reads them back after their original
 * managed wrappers have been disposed, so each element has to be wrapped again from its Java
 * class.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;
using GarleLor.Net;
using Xunit;

namespace GarleLor.Tests {
	// Jobs J1-J5: enums, response models, the login activity and the type registrations.
	public class ModelTests {
		[Fact]
		public void ScopeConstantsNamesAndLookups ()
		{
			var s = Scope.UserProfile;
			Assert.Equal ("user:profile", s.Name);
			// ServerName puts Scope.Prefix in front of Name; the next line checks the same rule
			// for a second constant.
			Assert.Equal ("scope:user:profile", s.ServerName ());
			Assert.Equal (Scope.Prefix + Scope.CurrentLocation.Name, Scope.CurrentLocation.ServerName ());
			Assert.Equal (13, Scope.Values ().Length);
			Assert.Contains (Scope.Trips, Scope.Values ());
			// ValueOf takes the constant's identifier, not its user:profile form, and returns the
			// same instance.
			Assert.Same (s, Scope.ValueOf ("UserProfile"));
			var e = Assert.ThrowsAny<Java.Lang.Throwable> (() => Scope.ValueOf ("Nope"));
			Assert.Equal ("java.lang.IllegalArgumentException", e.JavaClassName);
			Assert.Contains ("Nope", e.Message);
		}

		[Fact]
		public void ErrorConstantsAndLookups ()
		{
			var values = Error.Values ();
			Assert.Equal (23, values.Length);
			Assert.Equal ("BAD_PIN", Error.BadPin.ToString ());
			Assert.Same (Error.BadPin, Error.ValueOf ("BAD_PIN"));
			Assert.Contains (Error.AppCancelled, values);
			// The cancel and disconnect constants are distinct values.
			Assert.NotEqual (Error.AppCancelled, Error.AppDisconnected);
			// A lookup needs the exact Java constant name; the managed spelling BadPin fails.
			Assert.ThrowsAny<Java.Lang.Throwable> (() => Error.ValueOf ("BadPin"));
		}

		[Fact]
		public void TripFieldsNestedModelsAndFuelCost ()
		{
			var trip = new ResponsesPublic.Trip {
				Id = "T1", DistanceM = 1234.5, HardBrakes = 2, StartTime = 1700000000000L, EndTimeZone = "Europe/Oslo",
				FuelCostUsd = 3.456,
				StartLocation = new ResponsesPublic.TripLocation { Name = "home", Lat = 59.9, Lon = 10.7 },
				Vehicle = new ResponsesPublic.Vehicle { Make = "Volvo", Year = "2015" },
				User = new ResponsesPublic.UserShort (),
				DriveEvents = new List<ResponsesPublic.DriveEvent> {
					new ResponsesPublic.DriveEvent { Type = "hard_brake", G = 0.4, Ts = 5 },
					new ResponsesPublic.DriveEvent { Type = "speeding", G = 0.1, Ts = 9 },
				},
			};
			Assert.Equal ("T1", trip.Id);
			Assert.Equal (1234.5, trip.DistanceM);
			Assert.Equal (2, trip.HardBrakes);
			Assert.Equal (1700000000000L, trip.StartTime);
			Assert.Equal ("Europe/Oslo", trip.EndTimeZone);
			// Fields left out of the initializer read back as null.
			Assert.Null (trip.Path);
			Assert.Null (trip.EndLocation);
			Assert.Equal ("home", trip.StartLocation.Name);
			Assert.Equal (10.7, trip.StartLocation.Lon);
			Assert.Equal ("Volvo", trip.Vehicle.Make);
			Assert.NotNull (trip.User);
			Assert.Equal (new [] { "hard_brake", "speeding" }, trip.DriveEvents.Select (d => d.Type));
			Assert.Equal (9, trip.DriveEvents [1].Ts);
			// The list reads and sets the Java array itself; its length is fixed.
			var events = trip.DriveEvents;
			// Writing an element through a fresh read of the property shows up in the list fetched
			// earlier, so both go to the same array.
			trip.DriveEvents [0] = new ResponsesPublic.DriveEvent { Type = "idle" };
			Assert.Equal ("idle", events [0].Type);
			// A Java array has a fixed length, so Add throws NotSupportedException.
			Assert.Throws<NotSupportedException> (() => trip.DriveEvents.Add (null));
			// FuelCostUSD is a string member separate from FuelCostUsd; the value 3.456 reads back
			// rounded to two decimals as 3.46.
			Assert.Equal ("3.46", trip.FuelCostUSD);
		}

		[Fact]
		public void OAuthArraysInnerUserAndInheritedFields ()
		{
			var auth = new ResponsesPublic.OAuthResponse { AccessToken = "a", ExpiresIn = 3600, Scope = "scope:trip scope:location", Scopes = new [] { "x", "y" } };
			Assert.Equal (new [] { "x", "y" }, auth.Scopes);
			// GetScopeArray splits the space-separated Scope string; the Scopes field set next to
			// it does not affect the result.
			Assert.Equal (new [] { "scope:trip", "scope:location" }, auth.GetScopeArray ());
			// OAuthUser is an inner Java class, so its constructor takes the enclosing response.
			auth.User = new ResponsesPublic.OAuthResponse.OAuthUser (auth) { Id = "U1", Sid = "S1" };
			Assert.Equal ("U1", auth.User.Id);
			Assert.Equal (3600, auth.ExpiresIn);

			var dtc = new ResponsesPublic.DtcDescriptionResponse { Code = 200, Success = true };
			// DtcId is a boxed Java Integer, so it can be null; IntValue unboxes it to 7.
			dtc.Descriptions = new [] { new ResponsesPublic.DtcDescriptionImpl { DtcCode = "P0420", DtcId = new Java.Lang.Integer (7) } };
			Assert.Equal (200, dtc.Code);
			Assert.True (dtc.Success);
			Assert.Equal ("P0420", dtc.Descriptions [0].DtcCode);
			Assert.Equal (7, dtc.Descriptions [0].DtcId.IntValue ());
		}

		[Fact]
		public void LoginActivityIsAJavaObject ()
		{
			using var a = new LoginActivity ();
			// A non-zero handle shows that constructing the managed class also created a Java
			// instance.
			Assert.NotEqual (IntPtr.Zero, a.Handle);
			Assert.Equal ("com/automatic/android/sdk/LoginActivity", JNIEnv.GetClassNameFromInstance (a.Handle));
		}

		// Java objects read back under java.lang.Object, with no live managed peer.
		static IList<object> ThroughJavaList (params Java.Lang.Object[] items)
		{
			// Builds a Java list of the items; disposing them afterwards removes their managed
			// wrappers, so the readback has to make new ones.
			IntPtr list = JavaList.ToLocalJniHandle (items);
			foreach (var i in items)
				i.Dispose ();
			// TransferLocalRef hands ownership of the list's local reference to the wrapper that
			// reads it.
			return JavaList.FromJniHandle (list, JniHandleOwnership.TransferLocalRef).Cast<object> ().ToList ();
		}

		[Fact]
		public void GetObjectWrapsByTypeRegistrations ()
		{
			// Creates a StringBuilder directly through JNI, as an object of a Java class with no
			// model type of this SDK.
			IntPtr cls = JNIEnv.FindClass ("java/lang/StringBuilder");
			IntPtr ctor = JNIEnv.GetMethodID (cls, "<init>", "()V");
			IntPtr sb = JNIEnv.StartCreateInstance (cls, ctor);
			JNIEnv.FinishCreateInstance (sb, cls, ctor);
			// TransferLocalRef gives the wrapper ownership of the new instance's local reference.
			var plain = new Java.Lang.Object (sb, JniHandleOwnership.TransferLocalRef);

			var back = ThroughJavaList (new ResponsesPublic.DtcDescriptionImpl { DtcCode = "P1" }, new ResponsesPublic.Trip { Id = "T9" }, new ResponsesPublic.DtcDescriptionResponse (), plain);
			// Each model comes back as its own managed type, with its field values intact.
			Assert.Equal ("P1", Assert.IsType<ResponsesPublic.DtcDescriptionImpl> (back [0]).DtcCode);
			Assert.Equal ("T9", Assert.IsType<ResponsesPublic.Trip> (back [1]).Id);
			Assert.IsType<ResponsesPublic.DtcDescriptionResponse> (back [2]);
			// With no matching model type, the element comes back as a plain Java.Lang.Object.
			Assert.IsType<Java.Lang.Object> (back [3]);
		}
	}
}
