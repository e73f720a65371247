// Stand-in for the Automatic Android SDK's listener interface
// com.automatic.android.sdk.events.MILEventListener (the SDK is not served by any registry),
// written from the binding's JNI name and signature:
// onMILEvent (Lcom/automatic/net/events/MILEvent;)V.
package com.automatic.android.sdk.events;

import com.automatic.net.events.MILEvent;

public interface MILEventListener {
    void onMILEvent(MILEvent event);
}
