/*
 * Runs the bound REST interface against an API object built over a JSON data file, so every call
 * goes through Retrofit's Call and Response types without a network. Api writes the data to a temp
 * file, constructs the Java API from its path and then deletes the file, so the Java side must
 * read the data while it is being constructed. Tag changes made through one API object stay
 * visible to its later calls. Body and AssertError run a call and check its status, and Items
 * turns a list body into managed models. The tests cover lookups, paging, trip filters, tagging,
 * not-found answers and the call lifecycle, both synchronous and through Enqueue with a managed
 * callback.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using Android.Runtime;
using Com.Automatic.Net.Responses;
using GarleLor.Net;
using Retrofit2;
using Xunit;

namespace GarleLor.Tests {
	// Job J9: the REST API through IAutomaticRestApi, answered by the stand-in FileRestApi from a
	// data file that each test writes.
	public class RestApiTests {
		/// <summary>
		/// Three trips with fixed times: T1 runs 1000-2000, T2 3000-4000 and T3 5000-6000. V1
		/// drives T1 and T3, and V2 drives T2. T1 and T2 carry business, and only T2 carries
		/// private.
		/// </summary>
		const string Data = @"{
			""user"": { ""id"": ""U1"", ""email"": ""ann@example.com"", ""first_name"": ""Ann"", ""last_name"": ""Lee"" },
			""vehicles"": [
				{ ""id"": ""V1"", ""make"": ""Volvo"", ""model"": ""V70"", ""year"": ""2015"", ""color"": ""red"", ""display_name"": ""Red Volvo"" },
				{ ""id"": ""V2"", ""make"": ""Saab"", ""model"": ""900"", ""year"": ""1990"" }
			],
			""devices"": [ { ""id"": ""D1"", ""version"": 5 }, { ""id"": ""D2"", ""version"": 6 } ],
			""trips"": [
				{ ""id"": ""T1"", ""start_time"": 1000, ""end_time"": 2000, ""distance_m"": 1234.5, ""vehicle"": ""V1"",
				  ""start_location"": { ""name"": ""Home"", ""lat"": 59.9, ""lon"": 10.7 }, ""tags"": [ ""business"" ] },
				{ ""id"": ""T2"", ""start_time"": 3000, ""end_time"": 4000, ""vehicle"": ""V2"", ""tags"": [ ""private"", ""business"" ] },
				{ ""id"": ""T3"", ""start_time"": 5000, ""end_time"": 6000, ""vehicle"": ""V1"" }
			]
		}";

		// The host's part: the SDK hands the caller its API object; here it is the stand-in of the
		// cloud API over a data file, wrapped as the binding's interface.
		static IAutomaticRestApi Api ()
		{
			string path = Path.GetTempFileName ();
			File.WriteAllText (path, Data);
			IntPtr jpath = JNIEnv.NewString (path);
			try {
				// StartCreateInstance and FinishCreateInstance both get the same constructor
				// signature and argument.
				IntPtr api = JNIEnv.StartCreateInstance ("com/automatic/net/FileRestApi", "(Ljava/lang/String;)V", new JValue (jpath));
				JNIEnv.FinishCreateInstance (api, "(Ljava/lang/String;)V", new JValue (jpath));
				// TransferLocalRef lets the returned wrapper take over and release the local
				// reference.
				return Java.Lang.Object.GetObject<IAutomaticRestApi> (api, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The Java string and the temp file are freed in finally, whether construction
				// succeeds or throws.
				JNIEnv.DeleteLocalRef (jpath);
				File.Delete (path);
			}
		}

		static T Body<T> (ICall call, int code = 200) where T : class
		{
			// Disposing the response releases its Java wrapper after the body has been taken.
			using var response = call.Execute ();
			Assert.Equal (code, response.Code ());
			Assert.True (response.IsSuccessful);
			// The body must be of type T; the assert also returns it with that type.
			return Assert.IsAssignableFrom<T> (response.Body ());
		}

		// A list body (a java.util.List) as its elements' managed peers.
		static List<T> Items<T> (ICall call) => JavaList.FromJniHandle (Body<Java.Lang.Object> (call).Handle, JniHandleOwnership.DoNotTransfer).Cast<T> ().ToList ();

		/// <summary>
		/// Optional numeric query values are boxed Java numbers, so null can stand for an absent
		/// value.
		/// </summary>
		static Java.Lang.Integer I (int value) => new Java.Lang.Integer (value);

		static Java.Lang.Long L (long value) => new Java.Lang.Long (value);

		static void AssertError (int code, ICall call)
		{
			using var response = call.Execute ();
			Assert.Equal (code, response.Code ());
			Assert.False (response.IsSuccessful);
			// A failed response carries no body.
			Assert.Null (response.Body ());
		}

		[Fact]
		public void MyVehiclesReadBackFromTheDataFile ()
		{
			using var api = Api ();
			var vehicles = Items<ResponsesPublic.Vehicle> (api.MyVehicles);
			Assert.Equal (new [] { "V1", "V2" }, vehicles.Select (v => v.Id));
			Assert.Equal ("Volvo", vehicles [0].Make);
			Assert.Equal ("V70", vehicles [0].Model);
			Assert.Equal ("2015", vehicles [0].Year);
			Assert.Equal ("red", vehicles [0].Color);
			Assert.Equal ("Red Volvo", vehicles [0].DisplayName);
			Assert.Null (vehicles [1].Color);
		}

		[Fact]
		public void UserVehicleDeviceTripAndTagLookups ()
		{
			using var api = Api ();
			var me = Body<ResponsesPublic.User> (api.User);
			Assert.Equal (("U1", "ann@example.com", "Ann", "Lee"), (me.Id, me.Email, me.FirstName, me.LastName));
			Assert.Equal ("ann@example.com", Body<ResponsesPublic.User> (api.GetUser ("U1")).Email);
			Assert.Equal ("Saab", Body<ResponsesPublic.Vehicle> (api.GetVehicle ("V2")).Make);
			// A device comes back as a plain Java object whose ToString gives its JSON text.
			Assert.Equal ("{\"id\":\"D2\",\"version\":6}", Body<Java.Lang.Object> (api.GetDevice ("D2")).ToString ());

			var trip = Body<ResponsesPublic.Trip> (api.GetTrip ("T1"));
			Assert.Equal (("T1", 1000L, 2000L, 1234.5), (trip.Id, trip.StartTime, trip.EndTime, trip.DistanceM));
			Assert.Equal ("Home", trip.StartLocation.Name);
			Assert.Equal (10.7, trip.StartLocation.Lon);
			Assert.Equal ("Volvo", trip.Vehicle.Make);

			// Tags read back as TagImpl, whose ToString is the tag name.
			Assert.Equal ("private", Body<Tags.TagImpl> (api.GetTag ("private")).ToString ());
			Assert.Equal ("business", Body<Tags.TagImpl> (api.GetTagForTrip ("T2", "business")).ToString ());
		}

		[Fact]
		public void ListsPageWithLimitOffsetAndPage ()
		{
			using var api = Api ();
			Assert.Equal (new [] { "V1", "V2" }, Items<ResponsesPublic.Vehicle> (api.GetVehiclesForUser ("me", null, null)).Select (v => v.Id));
			// The two numbers cut the list down to the second vehicle; null for both returns every
			// vehicle.
			Assert.Equal (new [] { "V2" }, Items<ResponsesPublic.Vehicle> (api.GetVehiclesForUser ("U1", I (2), I (1))).Select (v => v.Id));
			Assert.Equal (new [] { "{\"id\":\"D1\",\"version\":5}", "{\"id\":\"D2\",\"version\":6}" }, Items<Java.Lang.Object> (api.GetDevices (null, null, null)).Select (d => d.ToString ()));
			Assert.Equal (new [] { "{\"id\":\"D2\",\"version\":6}" }, Items<Java.Lang.Object> (api.GetDevices (I (1), I (1), I (1))).Select (d => d.ToString ()));
			// Each tag is listed once, business before private, even though business is on two
			// trips.
			Assert.Equal (new [] { "business", "private" }, Items<Tags.TagImpl> (api.GetTags (null, null, null)).Select (t => t.ToString ()));
			Assert.Equal (new [] { "private" }, Items<Tags.TagImpl> (api.GetTags (I (2), I (1), null)).Select (t => t.ToString ()));
		}

		static string[] TripIds (IAutomaticRestApi api, Java.Lang.Number startedGte = null, Java.Lang.Number startedLte = null, Java.Lang.Number endedGte = null, Java.Lang.Number endedLte = null, string vehicle = null, string[] tags = null, int? page = null, int? limit = null)
		{
			// Tag names become TagImpl objects and ints become boxed Integers; any argument left
			// null adds no filter, so the bare call returns every trip.
			var call = api.GetTrips (startedGte, startedLte, endedGte, endedLte, vehicle, tags?.Select (t => new Tags.TagImpl (t)).ToArray (), page == null ? null : I (page.Value), limit == null ? null : I (limit.Value));
			return Items<ResponsesPublic.Trip> (call).Select (t => t.Id).ToArray ();
		}

		[Fact]
		public void TripsFilterByTimeVehicleAndTagsAndPage ()
		{
			using var api = Api ();
			Assert.Equal (new [] { "T1", "T2", "T3" }, TripIds (api));
			// Started at or after 3000 and ended by 5999: only T2 fits, because T1 starts at 1000
			// and T3 ends at 6000.
			Assert.Equal (new [] { "T2" }, TripIds (api, startedGte: L (3000), endedLte: L (5999)));
			// Started by 2999 and ended at or after 2000: only T1 fits, because T2 starts at 3000.
			Assert.Equal (new [] { "T1" }, TripIds (api, startedLte: L (2999), endedGte: L (2000)));
			Assert.Equal (new [] { "T1", "T3" }, TripIds (api, vehicle: "V1"));
			// A trip matches if it has any of the given tags: T1 and T2 both carry business, and
			// T3 has no tags.
			Assert.Equal (new [] { "T1", "T2" }, TripIds (api, tags: new [] { "private", "business" }));
			// V1 has T1 and T3; with a limit of one per page, page 2 holds T3.
			Assert.Equal (new [] { "T3" }, TripIds (api, vehicle: "V1", page: 2, limit: 1));
		}

		[Fact]
		public void TaggedTripListsTheTagAndUntaggedNoLonger ()
		{
			using var api = Api ();
			// The first tagging creates the entry and answers 201; tagging again with the same
			// name answers 200 with the same tag.
			Assert.Equal ("commute", Body<Tags.TagImpl> (api.TagTrip ("T3", new Requests.TripTag ("commute")), 201).ToString ());
			Assert.Equal ("commute", Body<Tags.TagImpl> (api.TagTrip ("T3", new Requests.TripTag ("commute")), 200).ToString ());
			Assert.Equal ("commute", Body<Tags.TagImpl> (api.GetTagForTrip ("T3", "commute")).ToString ());
			Assert.Equal (new [] { "T3" }, TripIds (api, tags: new [] { "commute" }));

			// Removal answers 204 with no body; after it the tag is gone from the trip and, since
			// only T3 had it, from the tag list as well.
			using (var removed = api.RemoveTagForTrip ("T3", "commute").Execute ()) {
				Assert.Equal (204, removed.Code ());
				Assert.Null (removed.Body ());
			}
			AssertError (404, api.GetTagForTrip ("T3", "commute"));
			Assert.Empty (TripIds (api, tags: new [] { "commute" }));
			AssertError (404, api.GetTag ("commute"));
			// A second removal finds nothing and gives 404.
			AssertError (404, api.RemoveTagForTrip ("T3", "commute"));
		}

		[Fact]
		public void UnknownIdsGiveNotFoundWithNoBody ()
		{
			using var api = Api ();
			AssertError (404, api.GetUser ("U9"));
			AssertError (404, api.GetVehicle ("V9"));
			AssertError (404, api.GetDevice ("D9"));
			AssertError (404, api.GetTrip ("T9"));
			// Tagging an unknown trip also gives 404.
			AssertError (404, api.TagTrip ("T9", new Requests.TripTag ("x")));
		}

		[Fact]
		public void CallRunsOnceClonesCancelsAndNamesItsRequest ()
		{
			using var api = Api ();
			var call = api.GetVehicle ("V1");
			Assert.False (call.IsExecuted);
			Assert.Equal ("Volvo", Body<ResponsesPublic.Vehicle> (call).Make);
			Assert.True (call.IsExecuted);
			// A call runs only once; executing it again throws IllegalStateException.
			var again = Assert.ThrowsAny<Java.Lang.Throwable> (() => call.Execute ());
			Assert.Equal ("java.lang.IllegalStateException", again.JavaClassName);

			// Clone makes an unexecuted copy of the same request that can run again.
			var clone = call.Clone ();
			Assert.False (clone.IsExecuted);
			Assert.Equal ("Volvo", Body<ResponsesPublic.Vehicle> (clone).Make);

			var canceled = api.GetTrip ("T1");
			Assert.False (canceled.IsCanceled);
			canceled.Cancel ();
			Assert.True (canceled.IsCanceled);
			// A canceled call fails with an IOException and does not reach the data.
			Assert.IsType<Java.IO.IOException> (Assert.ThrowsAny<Java.Lang.Throwable> (() => canceled.Execute ()));

			var get = call.Request ();
			Assert.Equal ("GET", get.Method ());
			// The request URL is built on localhost from the path and ends in a slash.
			Assert.Equal ("http://localhost/vehicle/V1/", get.Url ().ToString ());
			Assert.Equal ("POST", api.TagTrip ("T1", new Requests.TripTag ("x")).Request ().Method ());
			var delete = api.RemoveTagForTrip ("T1", "business").Request ();
			Assert.Equal (("DELETE", "http://localhost/trip/T1/tag/business/"), (delete.Method (), delete.Url ().ToString ()));
			// Only non-null filters appear in the query, in parameter order; the tag list is
			// joined with a comma, which is encoded as %2C.
			Assert.Equal ("http://localhost/trip/?started_at__gte=1000&vehicle=V1&tags__in=a%2Cb&limit=2",
				api.GetTrips (L (1000), null, null, null, "V1", new [] { new Tags.TagImpl ("a"), new Tags.TagImpl ("b") }, null, I (2)).Request ().Url ().ToString ());
		}

		/// <summary>
		/// A managed Retrofit callback that records the outcome and then sets Done; the answer may
		/// come on another thread, so the test waits on Done before it reads Result.
		/// </summary>
		class Callback : Java.Lang.Object, ICallback {
			public readonly ManualResetEventSlim Done = new ManualResetEventSlim ();
			public ICall Call;
			public string Result;

			public void OnResponse (ICall call, Response response)
			{
				Call = call;
				// Body is null for an error status, and ?. then leaves only the code in the text.
				Result = $"{response.Code ()} {((ResponsesPublic.Trip) response.Body ())?.Id}";
				Done.Set ();
			}

			public void OnFailure (ICall call, Java.Lang.Throwable t)
			{
				Call = call;
				// Only the Java exception's class name is kept, for the test to compare.
				Result = t.JavaClassName;
				Done.Set ();
			}
		}

		[Fact]
		public void EnqueueReportsToACSharpCallback ()
		{
			using var api = Api ();
			var call = api.GetTrip ("T2");
			using var cb = new Callback ();
			call.Enqueue (cb);
			Assert.True (cb.Done.Wait (TimeSpan.FromSeconds (10)));
			Assert.Equal ("200 T2", cb.Result);
			Assert.True (cb.Call.IsExecuted);
			// Enqueue also marks the call as executed, so a later Execute throws.
			Assert.ThrowsAny<Java.Lang.Throwable> (() => call.Execute ());

			var canceled = api.GetTrip ("T1");
			// Canceling before Enqueue sends the callback to OnFailure with an IOException.
			canceled.Cancel ();
			using var failed = new Callback ();
			canceled.Enqueue (failed);
			Assert.True (failed.Done.Wait (TimeSpan.FromSeconds (10)));
			Assert.Equal ("java.io.IOException", failed.Result);
		}
	}
}
