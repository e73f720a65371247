// Stand-in for the Automatic SDK's com.automatic.net.AutomaticRestApi (not served by any registry;
// in the SDK, Retrofit makes its implementation), written from the GarleLor binding's JNI names and
// signatures (001_Com/src/GarleLor/Net/IAutomaticRestApi.cs): exactly those fourteen methods.
// Each returns a retrofit2.Call whose response body is the type named here; a list is one page of
// results, in the order of the service's data. Page numbers start at 1; a null page is page 1, a
// null limit means no limit. The HTTP method and path of each call are noted above it.
// The one implementation here is FileRestApi (a stand-in for the cloud API itself).
package com.automatic.net;

import com.automatic.net.responses.Tags;
import com.google.gson.JsonObject;
import java.util.List;
import retrofit2.Call;

public interface AutomaticRestApi {
    // GET vehicle/ : every vehicle of the signed-in user.
    Call<List<ResponsesPublic.Vehicle>> getMyVehicles();

    // GET user/me/ : the signed-in user.
    Call<ResponsesPublic.User> getUser();

    // GET device/{id}/ : one OBD adapter, as its JSON object.
    Call<JsonObject> getDevice(String id);

    // GET device/?page=&limit=&offset= : a page of the adapters; offset skips that many first.
    Call<List<JsonObject>> getDevices(Integer page, Integer limit, Integer offset);

    // GET tag/{tag}/ : one tag that some trip carries.
    Call<Tags.Tag> getTag(String tag);

    // GET trip/{id}/tag/{tag}/ : the tag, when the trip carries it.
    Call<Tags.Tag> getTagForTrip(String tripId, String tag);

    // GET tag/?page=&limit=&offset= : a page of the tags that trips carry, each once, in order of
    // first appearance; offset skips that many first.
    Call<List<Tags.Tag>> getTags(Integer page, Integer limit, Integer offset);

    // GET trip/{id}/ : one trip.
    Call<ResponsesPublic.Trip> getTrip(String id);

    // GET trip/?started_at__gte=&started_at__lte=&ended_at__gte=&ended_at__lte=&vehicle=&tags__in=&page=&limit=
    // A page of the trips that started within [startedAtGte, startedAtLte], ended within
    // [endedAtGte, endedAtLte] (times in the unit of Trip.start_time/end_time, epoch milliseconds),
    // were made by the vehicle of that id, and carry at least one of the tags. A null bound,
    // vehicle or tag array (or an empty array) does not filter.
    Call<List<ResponsesPublic.Trip>> getTrips(Number startedAtGte, Number startedAtLte, Number endedAtGte,
            Number endedAtLte, String vehicle, Tags.Tag[] tags, Integer page, Integer limit);

    // GET user/{id}/ : the user of that id ("me" is the signed-in user).
    Call<ResponsesPublic.User> getUser(String id);

    // GET vehicle/{id}/ : one vehicle.
    Call<ResponsesPublic.Vehicle> getVehicle(String id);

    // GET user/{id}/vehicle/?page=&limit= : a page of that user's vehicles.
    Call<List<ResponsesPublic.Vehicle>> getVehiclesForUser(String userId, Integer page, Integer limit);

    // DELETE trip/{id}/tag/{tag}/ : takes the tag off the trip; 204 with no body.
    Call<Void> removeTagForTrip(String tripId, String tag);

    // POST trip/{id}/tag/ with the TripTag as JSON: puts the tag on the trip; 201 with the Tag.
    Call<Tags.Tag> tagTrip(String tripId, Requests.TripTag tag);
}
