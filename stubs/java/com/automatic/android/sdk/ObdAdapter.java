// Stand-in for the OBD adapter device (a device, not rebuilt here): it hands out the events that a
// run recorded in an events file, never an event of its own making.
//
// The file is named by the environment variable AUTOMATIC_EVENTS_FILE and read (UTF-8) each time
// events are asked for. One event a line, in the order they are delivered:
//
//     <Kind> <field>=<value> <field>=<value> ...
//
// A byte-order mark before the first line is skipped. Fields are separated by spaces or tabs;
// values hold no whitespace. Blank lines and lines starting with '#' are skipped. Every field of
// the kind must be given:
//
//     DriveState     time=<long> state=<text>
//     HardEvent      time=<long> type=<text> g=<double>
//     IgnitionEvent  time=<long> ignitionOn=<true|false>
//     Location       time=<long> latitude=<double> longitude=<double> accuracyM=<double>
//     MILEvent       time=<long> milOn=<true|false> dtcs=<text>
//     TripEnded      time=<long> tripId=<text> distanceM=<double> durationS=<long>
//
// (time: milliseconds since the epoch.) A missing variable, an unreadable file or a malformed line
// is an IllegalStateException naming the file and line.
package com.automatic.android.sdk;

import com.automatic.net.events.HardEvent;
import com.automatic.net.events.IgnitionEvent;
import com.automatic.net.events.Location;
import com.automatic.net.events.MILEvent;
import com.automatic.net.events.TripEnded;
import com.automatic.net.servicebinding.DriveState;

import java.io.IOException;
import java.nio.charset.StandardCharsets;
import java.nio.file.Files;
import java.nio.file.Path;
import java.nio.file.Paths;
import java.util.ArrayList;
import java.util.LinkedHashMap;
import java.util.List;
import java.util.Map;

final class ObdAdapter {
    static final String EVENTS_FILE_VARIABLE = "AUTOMATIC_EVENTS_FILE";

    private ObdAdapter() {
    }

    /** The recorded events of the given class, in file order. */
    static <T> List<T> recorded(Class<T> kind) {
        String name = System.getenv(EVENTS_FILE_VARIABLE);
        if (name == null || name.isEmpty())
            throw new IllegalStateException("OBD adapter stand-in: " + EVENTS_FILE_VARIABLE
                    + " is not set; it must name the recorded events file");
        Path file = Paths.get(name);
        List<String> lines;
        try {
            lines = Files.readAllLines(file, StandardCharsets.UTF_8);
        } catch (IOException e) {
            throw new IllegalStateException("OBD adapter stand-in: cannot read " + file + ": " + e, e);
        }
        List<T> events = new ArrayList<>();
        for (int i = 0; i < lines.size(); i++) {
            String line = (i == 0 ? lines.get(i).replaceFirst("^\uFEFF", "") : lines.get(i)).trim();
            if (line.isEmpty() || line.startsWith("#"))
                continue;
            Object event;
            try {
                event = parse(line);
            } catch (IllegalArgumentException e) {
                throw new IllegalStateException(file + ":" + (i + 1) + ": " + e.getMessage(), e);
            }
            if (kind.isInstance(event))
                events.add(kind.cast(event));
        }
        return events;
    }

    private static Object parse(String line) {
        String[] tokens = line.split("[ \t]+");
        Fields f = new Fields(tokens);
        Object event;
        switch (tokens[0]) {
        case "DriveState":
            event = new DriveState(f.lng("time"), f.str("state"));
            break;
        case "HardEvent":
            event = new HardEvent(f.lng("time"), f.str("type"), f.dbl("g"));
            break;
        case "IgnitionEvent":
            event = new IgnitionEvent(f.lng("time"), f.bool("ignitionOn"));
            break;
        case "Location":
            event = new Location(f.lng("time"), f.dbl("latitude"), f.dbl("longitude"), f.dbl("accuracyM"));
            break;
        case "MILEvent":
            event = new MILEvent(f.lng("time"), f.bool("milOn"), f.str("dtcs"));
            break;
        case "TripEnded":
            event = new TripEnded(f.lng("time"), f.str("tripId"), f.dbl("distanceM"), f.lng("durationS"));
            break;
        default:
            throw new IllegalArgumentException("unknown event kind '" + tokens[0] + "'");
        }
        return event;
    }

    /** A line's field=value pairs. */
    private static final class Fields {
        final Map<String, String> values = new LinkedHashMap<>();

        Fields(String[] tokens) {
            for (int i = 1; i < tokens.length; i++) {
                int eq = tokens[i].indexOf('=');
                if (eq <= 0)
                    throw new IllegalArgumentException("'" + tokens[i] + "' is not field=value");
                values.put(tokens[i].substring(0, eq), tokens[i].substring(eq + 1));
            }
        }

        String str(String name) {
            String v = values.get(name);
            if (v == null)
                throw new IllegalArgumentException("missing field '" + name + "'");
            return v;
        }

        long lng(String name) {
            return Long.parseLong(str(name));
        }

        double dbl(String name) {
            return Double.parseDouble(str(name));
        }

        boolean bool(String name) {
            String v = str(name);
            if (!v.equals("true") && !v.equals("false"))
                throw new IllegalArgumentException("field '" + name + "' is '" + v + "', not true or false");
            return v.equals("true");
        }
    }
}
