// Stand-in for com.automatic.net.servicebinding.DriveState of the Automatic Android SDK (not served
// by any registry): one recorded drive-state change, its time (milliseconds since the epoch) and
// the state the adapter reported (e.g. DRIVING, PARKED). Type-only in the binding; no member is
// bound.
package com.automatic.net.servicebinding;

public class DriveState {
    public final long time;
    public final String state;

    public DriveState(long time, String state) {
        this.time = time;
        this.state = state;
    }

    @Override
    public String toString() {
        return "DriveState{time=" + time + ", state=" + state + "}";
    }
}
