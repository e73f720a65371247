// Stand-in for the Automatic Android SDK's listener interface
// com.automatic.android.sdk.events.DriveStateListener (the SDK is not served by any registry),
// written from the binding's JNI name and signature:
// onDriveStateChanged (Lcom/automatic/net/servicebinding/DriveState;)V.
package com.automatic.android.sdk.events;

import com.automatic.net.servicebinding.DriveState;

public interface DriveStateListener {
    void onDriveStateChanged(DriveState event);
}
