// Stand-in for com.automatic.net.events.BaseEvent of the Automatic Android SDK (not served by any
// registry): the base of the adapter's events. Holds the one value every recorded event has, its
// time (milliseconds since the epoch). Type-only in the binding; no member is bound.
package com.automatic.net.events;

public class BaseEvent {
    public final long time;

    public BaseEvent(long time) {
        this.time = time;
    }

    @Override
    public String toString() {
        return getClass().getSimpleName() + "{time=" + time + fields() + "}";
    }

    /** The subclass's own values, each as ", name=value". */
    protected String fields() {
        return "";
    }
}
