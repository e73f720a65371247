// Stand-in for com.automatic.android.sdk.Automatic, the Automatic Android SDK's entry class (the SDK
// is not served by any registry), with only what the binding (GarleLor.Automatic) calls: the no-arg
// constructor and the add/remove pair of each of the six event listeners. It keeps its listeners;
// when one is added, the OBD adapter stand-in (ObdAdapter) hands it, on the calling thread, the
// recorded events of its kind in file order.
package com.automatic.android.sdk;

import com.automatic.android.sdk.events.DriveStateListener;
import com.automatic.android.sdk.events.HardEventListener;
import com.automatic.android.sdk.events.IgnitionEventListener;
import com.automatic.android.sdk.events.LocationEventListener;
import com.automatic.android.sdk.events.MILEventListener;
import com.automatic.android.sdk.events.TripEndedListener;
import com.automatic.net.events.HardEvent;
import com.automatic.net.events.IgnitionEvent;
import com.automatic.net.events.Location;
import com.automatic.net.events.MILEvent;
import com.automatic.net.events.TripEnded;
import com.automatic.net.servicebinding.DriveState;

import java.util.ArrayList;
import java.util.List;
import java.util.function.Consumer;

public class Automatic {
    private final List<DriveStateListener> driveStateListeners = new ArrayList<>();
    private final List<HardEventListener> hardEventListeners = new ArrayList<>();
    private final List<IgnitionEventListener> ignitionEventListeners = new ArrayList<>();
    private final List<LocationEventListener> locationEventListeners = new ArrayList<>();
    private final List<MILEventListener> milEventListeners = new ArrayList<>();
    private final List<TripEndedListener> tripEndedListeners = new ArrayList<>();

    public Automatic() {
    }

    public void addDriveStateListener(DriveStateListener listener) {
        add(driveStateListeners, listener, DriveState.class, listener::onDriveStateChanged);
    }

    public void removeDriveStateListener(DriveStateListener listener) {
        remove(driveStateListeners, listener);
    }

    public void addHardEventListener(HardEventListener listener) {
        add(hardEventListeners, listener, HardEvent.class, listener::onHardEvent);
    }

    public void removeHardEventListener(HardEventListener listener) {
        remove(hardEventListeners, listener);
    }

    public void addIgnitionEventListener(IgnitionEventListener listener) {
        add(ignitionEventListeners, listener, IgnitionEvent.class, listener::onIgnitionEvent);
    }

    public void removeIgnitionEventListener(IgnitionEventListener listener) {
        remove(ignitionEventListeners, listener);
    }

    public void addLocationEventListener(LocationEventListener listener) {
        add(locationEventListeners, listener, Location.class, listener::onLocationEvent);
    }

    public void removeLocationEventListener(LocationEventListener listener) {
        remove(locationEventListeners, listener);
    }

    public void addMILEventListener(MILEventListener listener) {
        add(milEventListeners, listener, MILEvent.class, listener::onMILEvent);
    }

    public void removeMILEventListener(MILEventListener listener) {
        remove(milEventListeners, listener);
    }

    public void addTripEndedListener(TripEndedListener listener) {
        add(tripEndedListeners, listener, TripEnded.class, listener::onTripEnded);
    }

    public void removeTripEndedListener(TripEndedListener listener) {
        remove(tripEndedListeners, listener);
    }

    // The listener is kept, then handed the recorded events of its kind in file order.
    private static <L, E> void add(List<L> listeners, L listener, Class<E> kind, Consumer<E> deliver) {
        List<E> events = ObdAdapter.recorded(kind);
        synchronized (listeners) {
            listeners.add(listener);
        }
        events.forEach(deliver);
    }

    private static <L> void remove(List<L> listeners, L listener) {
        synchronized (listeners) {
            listeners.remove(listener);
        }
    }
}
