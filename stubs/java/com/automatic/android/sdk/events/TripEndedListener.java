// Stand-in for the Automatic Android SDK's listener interface
// com.automatic.android.sdk.events.TripEndedListener (the SDK is not served by any registry),
// written from the binding's JNI name and signature:
// onTripEnded (Lcom/automatic/net/events/TripEnded;)V.
package com.automatic.android.sdk.events;

import com.automatic.net.events.TripEnded;

public interface TripEndedListener {
    void onTripEnded(TripEnded event);
}
