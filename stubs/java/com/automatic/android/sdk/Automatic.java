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
import java.util.Objects;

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
        List<DriveState> events = ObdAdapter.recorded(DriveState.class);
        add(driveStateListeners, listener);
        for (DriveState e : events)
            listener.onDriveStateChanged(e);
    }

    public void removeDriveStateListener(DriveStateListener listener) {
        remove(driveStateListeners, listener);
    }

    public void addHardEventListener(HardEventListener listener) {
        List<HardEvent> events = ObdAdapter.recorded(HardEvent.class);
        add(hardEventListeners, listener);
        for (HardEvent e : events)
            listener.onHardEvent(e);
    }

    public void removeHardEventListener(HardEventListener listener) {
        remove(hardEventListeners, listener);
    }

    public void addIgnitionEventListener(IgnitionEventListener listener) {
        List<IgnitionEvent> events = ObdAdapter.recorded(IgnitionEvent.class);
        add(ignitionEventListeners, listener);
        for (IgnitionEvent e : events)
            listener.onIgnitionEvent(e);
    }

    public void removeIgnitionEventListener(IgnitionEventListener listener) {
        remove(ignitionEventListeners, listener);
    }

    public void addLocationEventListener(LocationEventListener listener) {
        List<Location> events = ObdAdapter.recorded(Location.class);
        add(locationEventListeners, listener);
        for (Location e : events)
            listener.onLocationEvent(e);
    }

    public void removeLocationEventListener(LocationEventListener listener) {
        remove(locationEventListeners, listener);
    }

    public void addMILEventListener(MILEventListener listener) {
        List<MILEvent> events = ObdAdapter.recorded(MILEvent.class);
        add(milEventListeners, listener);
        for (MILEvent e : events)
            listener.onMILEvent(e);
    }

    public void removeMILEventListener(MILEventListener listener) {
        remove(milEventListeners, listener);
    }

    public void addTripEndedListener(TripEndedListener listener) {
        List<TripEnded> events = ObdAdapter.recorded(TripEnded.class);
        add(tripEndedListeners, listener);
        for (TripEnded e : events)
            listener.onTripEnded(e);
    }

    public void removeTripEndedListener(TripEndedListener listener) {
        remove(tripEndedListeners, listener);
    }

    private static <L> void add(List<L> listeners, L listener) {
        Objects.requireNonNull(listener, "listener");
        synchronized (listeners) {
            listeners.add(listener);
        }
    }

    private static <L> void remove(List<L> listeners, L listener) {
        synchronized (listeners) {
            listeners.remove(listener);
        }
    }
}
