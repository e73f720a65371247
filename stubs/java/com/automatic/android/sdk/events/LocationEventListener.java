// Stand-in for the Automatic Android SDK's listener interface
// com.automatic.android.sdk.events.LocationEventListener (the SDK is not served by any registry),
// written from the binding's JNI name and signature:
// onLocationEvent (Lcom/automatic/net/events/Location;)V.
package com.automatic.android.sdk.events;

import com.automatic.net.events.Location;

public interface LocationEventListener {
    void onLocationEvent(Location event);
}
