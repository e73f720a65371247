// Stand-in for the Automatic Android SDK's listener interface
// com.automatic.android.sdk.events.IgnitionEventListener (the SDK is not served by any registry),
// written from the binding's JNI name and signature:
// onIgnitionEvent (Lcom/automatic/net/events/IgnitionEvent;)V.
package com.automatic.android.sdk.events;

import com.automatic.net.events.IgnitionEvent;

public interface IgnitionEventListener {
    void onIgnitionEvent(IgnitionEvent event);
}
