// Stand-in for the Automatic SDK's com.automatic.net.Requests (not served by any registry): the
// request bodies of the Automatic REST API; only TripTag, the body of AutomaticRestApi.tagTrip,
// written from the GarleLor binding's JNI names (001_Com/src/GarleLor/Net/Requests.cs):
// the constructor (Ljava/lang/String;)V that names the tag.
package com.automatic.net;

public class Requests {

    public Requests() {
    }

    // The body of POST trip/{id}/tag/: the name of the tag to put on the trip.
    public static class TripTag {
        public String tag;

        public TripTag() {
        }

        public TripTag(String tag) {
            this.tag = tag;
        }

        @Override
        public String toString() {
            return tag;
        }
    }
}
