// Stand-in for the Automatic SDK's com.automatic.net.Scope (not served by any registry): written
// from the GarleLor binding's JNI names and signatures (001_Com/src/GarleLor/Net/Scope.cs): the
// thirteen constants, the String field name, the constant PREFIX, serverName(), and the valueOf and
// values that every Java enum has.
// A constant's name is its words lower-cased and joined by ':' (UserProfile -> "user:profile",
// CurrentLocation -> "current:location", Trips -> "trips"); serverName() puts PREFIX before it.
package com.automatic.net;

public enum Scope {
    AdapterBasic,
    Behavior,
    CurrentLocation,
    Location,
    None,
    Public,
    TripEvents,
    Trips,
    UserFollow,
    UserProfile,
    VehicleEvents,
    VehicleProfile,
    VehicleVin;

    public static final String PREFIX = "scope:";

    public String name;

    Scope() {
        this.name = wordsOf(name());
    }

    public String serverName() {
        return PREFIX + name;
    }

    // "VehicleVin" -> "vehicle:vin": a new word starts at each upper-case letter.
    private static String wordsOf(String constant) {
        StringBuilder words = new StringBuilder();
        for (int i = 0; i < constant.length(); i++) {
            char c = constant.charAt(i);
            if (Character.isUpperCase(c) && i > 0)
                words.append(':');
            words.append(Character.toLowerCase(c));
        }
        return words.toString();
    }
}
