// Stand-in for com.automatic.net.events.TripEnded of the Automatic Android SDK (not served by any
// registry): one recorded end of a trip: the trip's id, its distance in metres and
// its duration in seconds.
// Type-only in the binding; no member is bound.
package com.automatic.net.events;

public class TripEnded extends BaseEvent {
    public final String tripId;
    public final double distanceM;
    public final long durationS;

    public TripEnded(long time, String tripId, double distanceM, long durationS) {
        super(time);
        this.tripId = tripId;
        this.distanceM = distanceM;
        this.durationS = durationS;
    }

    @Override
    protected String fields() {
        return ", tripId=" + tripId + ", distanceM=" + distanceM + ", durationS=" + durationS;
    }
}
