using System;
using System.Collections.Generic;
using Android.Runtime;
using GarleLor.Net;

// Every value printed here comes back from the JVM through the GarleLor binding.
foreach (var scope in Scope.Values ())
	Console.WriteLine ($"{scope,-16} {scope.ServerName ()}");

var trip = new ResponsesPublic.Trip {
	Id = "T1",
	DistanceM = 12345.6,
	FuelCostUsd = 2.456,
	StartLocation = new ResponsesPublic.TripLocation { Name = "Home" },
	DriveEvents = new List<ResponsesPublic.DriveEvent> { new ResponsesPublic.DriveEvent { Type = "hard_brake", G = 0.42 } },
};
Console.WriteLine ($"Trip {trip.Id}: {trip.DistanceM} m from {trip.StartLocation.Name}, fuel ${trip.FuelCostUSD}, first event {trip.DriveEvents [0].Type} at {trip.DriveEvents [0].G} g");

// The vehicles of data.json, beside this program, as the REST API gives them. The host's part (the
// SDK hands out the API object) is done here with the stand-in of the cloud API, FileRestApi.
IntPtr data = JNIEnv.NewString (System.IO.Path.Combine (AppContext.BaseDirectory, "data.json"));
IntPtr restApi = JNIEnv.StartCreateInstance ("com/automatic/net/FileRestApi", "(Ljava/lang/String;)V", new JValue (data));
JNIEnv.FinishCreateInstance (restApi, "(Ljava/lang/String;)V", new JValue (data));
var api = Java.Lang.Object.GetObject<IAutomaticRestApi> (restApi, JniHandleOwnership.TransferLocalRef);
foreach (ResponsesPublic.Vehicle v in JavaList.FromJniHandle (api.MyVehicles.Execute ().Body ().Handle, JniHandleOwnership.DoNotTransfer))
	Console.WriteLine ($"Vehicle {v.Id}: {v.Year} {v.Make} {v.Model}, {v.Color}");

// The drive states recorded in the events file that AUTOMATIC_EVENTS_FILE names (events.txt here).
var automatic = new GarleLor.Automatic ();
automatic.DriveStateChanged += (s, e) => Console.WriteLine ($"Drive state: {e.P0}");
