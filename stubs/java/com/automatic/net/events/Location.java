// Stand-in for com.automatic.net.events.Location of the Automatic Android SDK (not served by any
// registry): one recorded location fix: latitude and longitude in degrees and
// accuracy in metres.
// Type-only in the binding; no member is bound.
package com.automatic.net.events;

public class Location extends BaseEvent {
    public final double latitude;
    public final double longitude;
    public final double accuracyM;

    public Location(long time, double latitude, double longitude, double accuracyM) {
        super(time);
        this.latitude = latitude;
        this.longitude = longitude;
        this.accuracyM = accuracyM;
    }

    @Override
    protected String fields() {
        return ", latitude=" + latitude + ", longitude=" + longitude + ", accuracyM=" + accuracyM;
    }
}
