// Stand-in for com.automatic.net.events.IgnitionEvent of the Automatic Android SDK (not served by any
// registry): one recorded ignition change: whether the ignition is now on.
// Type-only in the binding; no member is bound.
package com.automatic.net.events;

public class IgnitionEvent extends BaseEvent {
    public final boolean ignitionOn;

    public IgnitionEvent(long time, boolean ignitionOn) {
        super(time);
        this.ignitionOn = ignitionOn;
    }

    @Override
    protected String fields() {
        return ", ignitionOn=" + ignitionOn;
    }
}
