// Stand-in for the Automatic Android SDK's listener interface
// com.automatic.android.sdk.events.HardEventListener (the SDK is not served by any registry),
// written from the binding's JNI name and signature:
// onHardEvent (Lcom/automatic/net/events/HardEvent;)V.
package com.automatic.android.sdk.events;

import com.automatic.net.events.HardEvent;

public interface HardEventListener {
    void onHardEvent(HardEvent event);
}
