// Stand-in for com.automatic.net.events.MILEvent of the Automatic Android SDK (not served by any
// registry): one recorded malfunction-indicator-lamp event: whether the lamp is
// on and the trouble codes the adapter read (comma-separated, as recorded).
// Type-only in the binding; no member is bound.
package com.automatic.net.events;

public class MILEvent extends BaseEvent {
    public final boolean milOn;
    public final String dtcs;

    public MILEvent(long time, boolean milOn, String dtcs) {
        super(time);
        this.milOn = milOn;
        this.dtcs = dtcs;
    }

    @Override
    protected String fields() {
        return ", milOn=" + milOn + ", dtcs=" + dtcs;
    }
}
