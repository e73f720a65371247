// Stand-in for the Automatic SDK's com.automatic.net.responses.Tags (not served by any registry):
// only its nested Tag, a trip tag as the REST API gives it and as AutomaticRestApi.getTrips takes
// it (Tags$Tag[]), written from the GarleLor binding's JNI names
// (001_Com/src/Com/Automatic/Net/Responses/Tags.cs): the constructor (Ljava/lang/String;)V that
// names the tag. toString() gives the tag's name.
package com.automatic.net.responses;

public class Tags {

    public Tags() {
    }

    public static class Tag {
        public String tag;

        public Tag() {
        }

        public Tag(String tag) {
            this.tag = tag;
        }

        @Override
        public boolean equals(Object o) {
            return o instanceof Tag && java.util.Objects.equals(tag, ((Tag) o).tag);
        }

        @Override
        public int hashCode() {
            return java.util.Objects.hashCode(tag);
        }

        @Override
        public String toString() {
            return tag;
        }
    }
}
