// Stand-in for the Automatic cloud API, answering from a JSON data file: an implementation of
// com.automatic.net.AutomaticRestApi (in the SDK, Retrofit makes one that talks to the cloud
// service; neither Retrofit nor the service can be had here). The run supplies the data file; its
// path goes to the public constructor FileRestApi(String). The file is read once, with gson, into
// the ResponsesPublic classes; every answer is computed from that data, and tagTrip and
// removeTagForTrip change the trips' tags in memory (the file is not written).
//
// The data file is one JSON object:
//   {
//     "user":     { ResponsesPublic.User fields: "id", "email", "first_name", "last_name" },
//     "vehicles": [ { ResponsesPublic.Vehicle fields: "id", "make", "model", "year", "color",
//                     "display_name", "uri" }, ... ],
//     "devices":  [ { "id": "...", any other fields of the adapter, e.g. "version": 5 }, ... ],
//     "trips":    [ { ResponsesPublic.Trip fields ("id", "start_time", "end_time" in epoch
//                     milliseconds, "distance_m", "start_location": {...}, ...),
//                     "vehicle": the id of one of the vehicles above (or a Vehicle object),
//                     "tags": ["business", ...] }, ... ]
//   }
// Every member may be left out (no user, no vehicles, ...).
//
// Answers (see AutomaticRestApi for each call's method and path): a found item is 200 with a fresh
// copy of it as body (ResponsesPublic.User, Vehicle or Trip; a device as its gson JsonObject; a
// Tags.Tag); a list is 200 with a java.util.List page of copies in the file's order; an unknown id
// (user, vehicle, device, trip, or a tag the trip does not carry) is 404 with no body. tagTrip
// answers 201 with the Tag (200 when the trip already carried it); removeTagForTrip answers 204.
// A call does its work when it is executed (or enqueued), not when it is made, as a Retrofit call
// sends its request then; its arguments are taken when it is made. request() gives the
// okhttp3.Request the call would send, under the base URL http://localhost/ (no network is used).
package com.automatic.net;

import com.automatic.net.responses.Tags;
import com.google.gson.Gson;
import com.google.gson.JsonArray;
import com.google.gson.JsonElement;
import com.google.gson.JsonObject;
import com.google.gson.JsonParser;
import java.io.IOException;
import java.io.Reader;
import java.nio.charset.StandardCharsets;
import java.nio.file.Files;
import java.nio.file.Paths;
import java.util.ArrayList;
import java.util.Collections;
import java.util.HashMap;
import java.util.LinkedHashSet;
import java.util.List;
import java.util.Map;
import java.util.Set;
import java.util.function.Supplier;
import okhttp3.HttpUrl;
import okhttp3.MediaType;
import okhttp3.Request;
import okhttp3.RequestBody;
import retrofit2.Call;
import retrofit2.Callback;
import retrofit2.Response;

public class FileRestApi implements AutomaticRestApi {
    public static final String BASE_URL = "http://localhost/";

    private static final MediaType JSON = MediaType.get("application/json; charset=utf-8");

    private final Gson gson = new Gson();
    // Guards the tags, which calls on other threads (enqueue) read and change.
    private final Object lock = new Object();
    private final ResponsesPublic.User user;
    private final List<ResponsesPublic.Vehicle> vehicles = new ArrayList<>();
    private final List<JsonObject> devices = new ArrayList<>();
    private final List<ResponsesPublic.Trip> trips = new ArrayList<>();
    // Each trip's tags by trip id, in the order they were put on.
    private final Map<String, LinkedHashSet<String>> tripTags = new HashMap<>();

    public FileRestApi(String dataFile) throws IOException {
        JsonObject root;
        try (Reader reader = Files.newBufferedReader(Paths.get(dataFile), StandardCharsets.UTF_8)) {
            root = JsonParser.parseReader(reader).getAsJsonObject();
        }
        JsonElement u = root.get("user");
        user = u == null ? null : gson.fromJson(u, ResponsesPublic.User.class);
        for (JsonElement e : array(root, "vehicles"))
            vehicles.add(gson.fromJson(e, ResponsesPublic.Vehicle.class));
        for (JsonElement e : array(root, "devices"))
            devices.add(e.getAsJsonObject());
        for (JsonElement e : array(root, "trips")) {
            JsonObject t = e.getAsJsonObject().deepCopy();
            JsonElement tags = t.remove("tags");
            JsonElement v = t.get("vehicle");
            if (v != null && v.isJsonPrimitive())
                t.remove("vehicle");
            ResponsesPublic.Trip trip = gson.fromJson(t, ResponsesPublic.Trip.class);
            if (v != null && v.isJsonPrimitive())
                trip.vehicle = vehicleById(v.getAsString());
            LinkedHashSet<String> names = new LinkedHashSet<>();
            if (tags != null)
                for (JsonElement name : tags.getAsJsonArray())
                    names.add(name.getAsString());
            trips.add(trip);
            tripTags.put(trip.id, names);
        }
    }

    private static JsonArray array(JsonObject root, String name) {
        JsonElement e = root.get(name);
        return e == null ? new JsonArray() : e.getAsJsonArray();
    }

    // ---- the REST calls

    @Override
    public Call<List<ResponsesPublic.Vehicle>> getMyVehicles() {
        return get(path("vehicle", ""), () -> ok(copies(vehicles, ResponsesPublic.Vehicle.class)));
    }

    @Override
    public Call<ResponsesPublic.User> getUser() {
        return getUser("me");
    }

    @Override
    public Call<JsonObject> getDevice(String id) {
        return get(path("device", id, ""), () -> {
            for (JsonObject d : devices)
                if (id.equals(d.get("id").getAsString()))
                    return ok(d.deepCopy());
            return Response.error(404);
        });
    }

    @Override
    public Call<List<JsonObject>> getDevices(Integer page, Integer limit, Integer offset) {
        HttpUrl.Builder url = path("device", "");
        query(url, "page", page);
        query(url, "limit", limit);
        query(url, "offset", offset);
        return get(url, () -> {
            List<JsonObject> all = new ArrayList<>();
            for (JsonObject d : devices)
                all.add(d.deepCopy());
            return page(all, page, limit, offset);
        });
    }

    @Override
    public Call<Tags.Tag> getTag(String tag) {
        return get(path("tag", tag, ""), () -> {
            synchronized (lock) {
                return allTags().contains(tag) ? ok(new Tags.Tag(tag)) : Response.<Tags.Tag>error(404);
            }
        });
    }

    @Override
    public Call<Tags.Tag> getTagForTrip(String tripId, String tag) {
        return get(path("trip", tripId, "tag", tag, ""), () -> {
            synchronized (lock) {
                Set<String> tags = tripTags.get(tripId);
                return tags != null && tags.contains(tag) ? ok(new Tags.Tag(tag)) : Response.<Tags.Tag>error(404);
            }
        });
    }

    @Override
    public Call<List<Tags.Tag>> getTags(Integer page, Integer limit, Integer offset) {
        HttpUrl.Builder url = path("tag", "");
        query(url, "page", page);
        query(url, "limit", limit);
        query(url, "offset", offset);
        return get(url, () -> {
            List<Tags.Tag> all = new ArrayList<>();
            synchronized (lock) {
                for (String name : allTags())
                    all.add(new Tags.Tag(name));
            }
            return page(all, page, limit, offset);
        });
    }

    @Override
    public Call<ResponsesPublic.Trip> getTrip(String id) {
        return get(path("trip", id, ""), () -> {
            ResponsesPublic.Trip trip = tripById(id);
            return trip == null ? Response.<ResponsesPublic.Trip>error(404) : ok(copy(trip, ResponsesPublic.Trip.class));
        });
    }

    @Override
    public Call<List<ResponsesPublic.Trip>> getTrips(Number startedAtGte, Number startedAtLte, Number endedAtGte,
            Number endedAtLte, String vehicle, Tags.Tag[] tags, Integer page, Integer limit) {
        List<String> anyOf = new ArrayList<>();
        if (tags != null)
            for (Tags.Tag t : tags)
                if (t != null && t.tag != null)
                    anyOf.add(t.tag);
        HttpUrl.Builder url = path("trip", "");
        query(url, "started_at__gte", startedAtGte);
        query(url, "started_at__lte", startedAtLte);
        query(url, "ended_at__gte", endedAtGte);
        query(url, "ended_at__lte", endedAtLte);
        query(url, "vehicle", vehicle);
        if (!anyOf.isEmpty())
            url.addQueryParameter("tags__in", String.join(",", anyOf));
        query(url, "page", page);
        query(url, "limit", limit);
        return get(url, () -> {
            List<ResponsesPublic.Trip> found = new ArrayList<>();
            synchronized (lock) {
                for (ResponsesPublic.Trip t : trips) {
                    if (startedAtGte != null && compare(t.start_time, startedAtGte) < 0)
                        continue;
                    if (startedAtLte != null && compare(t.start_time, startedAtLte) > 0)
                        continue;
                    if (endedAtGte != null && compare(t.end_time, endedAtGte) < 0)
                        continue;
                    if (endedAtLte != null && compare(t.end_time, endedAtLte) > 0)
                        continue;
                    if (vehicle != null && (t.vehicle == null || !vehicle.equals(t.vehicle.id)))
                        continue;
                    if (!anyOf.isEmpty() && Collections.disjoint(tripTags.get(t.id), anyOf))
                        continue;
                    found.add(copy(t, ResponsesPublic.Trip.class));
                }
            }
            return page(found, page, limit, null);
        });
    }

    @Override
    public Call<ResponsesPublic.User> getUser(String id) {
        return get(path("user", id, ""), () ->
                isUser(id) ? ok(copy(user, ResponsesPublic.User.class)) : Response.<ResponsesPublic.User>error(404));
    }

    @Override
    public Call<ResponsesPublic.Vehicle> getVehicle(String id) {
        return get(path("vehicle", id, ""), () -> {
            ResponsesPublic.Vehicle v = vehicleById(id);
            return v == null ? Response.<ResponsesPublic.Vehicle>error(404) : ok(copy(v, ResponsesPublic.Vehicle.class));
        });
    }

    @Override
    public Call<List<ResponsesPublic.Vehicle>> getVehiclesForUser(String userId, Integer page, Integer limit) {
        HttpUrl.Builder url = path("user", userId, "vehicle", "");
        query(url, "page", page);
        query(url, "limit", limit);
        return get(url, () -> isUser(userId)
                ? page(copies(vehicles, ResponsesPublic.Vehicle.class), page, limit, null)
                : Response.<List<ResponsesPublic.Vehicle>>error(404));
    }

    @Override
    public Call<Void> removeTagForTrip(String tripId, String tag) {
        HttpUrl.Builder url = path("trip", tripId, "tag", tag, "");
        return new FileCall<>("DELETE", url.build(), null, () -> {
            synchronized (lock) {
                Set<String> tags = tripTags.get(tripId);
                if (tags == null || !tags.remove(tag))
                    return Response.<Void>error(404);
                return Response.<Void>success(204, null);
            }
        });
    }

    @Override
    public Call<Tags.Tag> tagTrip(String tripId, Requests.TripTag tag) {
        String name = tag.tag;
        HttpUrl.Builder url = path("trip", tripId, "tag", "");
        Requests.TripTag sent = new Requests.TripTag(name);
        RequestBody body = RequestBody.create(JSON, gson.toJson(sent));
        return new FileCall<>("POST", url.build(), body, () -> {
            synchronized (lock) {
                Set<String> tags = tripTags.get(tripId);
                if (tags == null)
                    return Response.<Tags.Tag>error(404);
                return Response.success(tags.add(name) ? 201 : 200, new Tags.Tag(name));
            }
        });
    }

    // ---- helpers

    private boolean isUser(String id) {
        return user != null && ("me".equals(id) || id.equals(user.id));
    }

    private ResponsesPublic.Vehicle vehicleById(String id) {
        for (ResponsesPublic.Vehicle v : vehicles)
            if (id.equals(v.id))
                return v;
        return null;
    }

    private ResponsesPublic.Trip tripById(String id) {
        for (ResponsesPublic.Trip t : trips)
            if (id.equals(t.id))
                return t;
        return null;
    }

    // The tags that trips carry, each once, in order of first appearance. Called under lock.
    private Set<String> allTags() {
        LinkedHashSet<String> all = new LinkedHashSet<>();
        for (ResponsesPublic.Trip t : trips)
            all.addAll(tripTags.get(t.id));
        return all;
    }

    // A response body is a fresh object, as one decoded from a server's answer would be.
    private <T> T copy(T item, Class<T> type) {
        return gson.fromJson(gson.toJsonTree(item), type);
    }

    private <T> List<T> copies(List<T> items, Class<T> type) {
        List<T> list = new ArrayList<>();
        for (T item : items)
            list.add(copy(item, type));
        return list;
    }

    private static <T> Response<T> ok(T body) {
        return Response.success(200, body);
    }

    // Page page (from 1) of limit items each, after skipping offset items; null page is 1, null
    // limit is no limit, null offset is 0.
    private static <T> Response<List<T>> page(List<T> all, Integer page, Integer limit, Integer offset) {
        int p = page == null ? 1 : page;
        int skip = offset == null ? 0 : offset;
        long from, to;
        if (limit == null) {
            // no limit: everything after the offset is page 1, and later pages are empty
            from = p == 1 ? skip : all.size();
            to = all.size();
        } else {
            from = skip + (long) (p - 1) * limit;
            to = from + limit;
        }
        int f = (int) Math.min(from, all.size());
        int t = (int) Math.min(to, all.size());
        return ok(new ArrayList<>(all.subList(f, t)));
    }

    // A time in epoch milliseconds against a bound.
    private static int compare(long time, Number bound) {
        return Long.compare(time, bound.longValue());
    }

    // The URL under BASE_URL with these path segments; a last "" gives the trailing slash.
    private static HttpUrl.Builder path(String... segments) {
        HttpUrl.Builder url = HttpUrl.get(BASE_URL).newBuilder();
        for (String s : segments)
            url.addPathSegment(s);
        return url;
    }

    private static void query(HttpUrl.Builder url, String name, Object value) {
        if (value != null)
            url.addQueryParameter(name, value.toString());
    }

    private static <T> Call<T> get(HttpUrl.Builder url, Supplier<Response<T>> answer) {
        return new FileCall<>("GET", url.build(), null, answer);
    }

    // One call of the API: a Retrofit call that, when executed, gets its response from the answer.
    static final class FileCall<T> implements Call<T> {
        private final Request request;
        private final Supplier<Response<T>> answer;
        private boolean executed;
        private volatile boolean canceled;

        FileCall(String method, HttpUrl url, RequestBody body, Supplier<Response<T>> answer) {
            this(new Request.Builder().url(url).method(method, body).build(), answer);
        }

        private FileCall(Request request, Supplier<Response<T>> answer) {
            this.request = request;
            this.answer = answer;
        }

        @Override
        public Response<T> execute() throws IOException {
            synchronized (this) {
                if (executed)
                    throw new IllegalStateException("Already executed.");
                executed = true;
            }
            if (canceled)
                throw new IOException("Canceled");
            return answer.get();
        }

        @Override
        public void enqueue(Callback<T> callback) {
            synchronized (this) {
                if (executed)
                    throw new IllegalStateException("Already executed.");
                executed = true;
            }
            Thread thread = new Thread(() -> {
                Response<T> response;
                try {
                    if (canceled)
                        throw new IOException("Canceled");
                    response = answer.get();
                } catch (Throwable t) {
                    report(() -> callback.onFailure(this, t));
                    return;
                }
                report(() -> callback.onResponse(this, response));
            }, "FileRestApi " + request.method() + " " + request.url().encodedPath());
            thread.setDaemon(true);
            thread.start();
        }

        // As Retrofit does, a callback that throws has its exception printed, not rethrown.
        private static void report(Runnable callback) {
            try {
                callback.run();
            } catch (Throwable t) {
                t.printStackTrace();
            }
        }

        @Override
        public synchronized boolean isExecuted() {
            return executed;
        }

        @Override
        public void cancel() {
            canceled = true;
        }

        @Override
        public boolean isCanceled() {
            return canceled;
        }

        @Override
        public Call<T> clone() {
            return new FileCall<>(request, answer);
        }

        @Override
        public Request request() {
            return request;
        }
    }
}
