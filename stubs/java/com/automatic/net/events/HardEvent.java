// Stand-in for com.automatic.net.events.HardEvent of the Automatic Android SDK (not served by any
// registry): one recorded hard event: its type (e.g. BRAKE, ACCEL) and its peak
// acceleration in g.
// Type-only in the binding; no member is bound.
package com.automatic.net.events;

public class HardEvent extends BaseEvent {
    public final String type;
    public final double g;

    public HardEvent(long time, String type, double g) {
        super(time);
        this.type = type;
        this.g = g;
    }

    @Override
    protected String fields() {
        return ", type=" + type + ", g=" + g;
    }
}
