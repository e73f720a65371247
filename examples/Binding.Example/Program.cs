using System;
using System.Collections.Generic;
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
