// Stand-in for the Automatic SDK's com.automatic.net.ResponsesPublic (not served by any registry):
// the response models of the Automatic REST API, written from the GarleLor binding's JNI names and
// signatures (001_Com/src/GarleLor/Net/*.cs): for each nested class the public fields, the
// constructors and the methods that the binding reads, writes and calls, with those exact names and
// types. Fields are public and non-final so that JNI (and gson) can read and set them.
package com.automatic.net;

import java.util.Locale;

public class ResponsesPublic {

    public ResponsesPublic() {
    }

    // Fields shared by the responses that report a status.
    public static class BaseResponse {
        public int code;
        public boolean success;

        public BaseResponse() {
        }
    }

    // A hard brake, hard acceleration or speeding event during a trip.
    public static class DriveEvent {
        public double g;
        public double lat;
        public double lon;
        public long ts;
        public String type;

        public DriveEvent() {
        }
    }

    // One diagnostic trouble code's description (bound in C# as DtcDescriptionImpl).
    public static class DtcDescription {
        public Number acesVehicleId;
        public String dtcCode;
        public String dtcDescription;
        public Number dtcId;
        public String dtcSolution;

        public DtcDescription() {
        }
    }

    public static class DtcDescriptionResponse extends BaseResponse {
        public DtcDescription[] descriptions;

        public DtcDescriptionResponse() {
        }
    }

    public static class EmergencyCreate extends BaseResponse {
        public Number incidentId;

        public EmergencyCreate() {
        }
    }

    public static class GrantTokenResponse {
        public String grant_token;

        public GrantTokenResponse() {
        }
    }

    public static class LocationShort {
        public double accuracy_m;
        public double lat;
        public double lon;

        public LocationShort() {
        }
    }

    public static class OAuthResponse {
        public String access_token;
        public long created;
        public long expires_in;
        public String refresh_token;
        // The granted scopes as OAuth 2 sends them: one string, names separated by spaces.
        public String scope;
        public String[] scopes;
        public String token_type;
        public OAuthUser user;

        public OAuthResponse() {
        }

        // The scope string split at its white space (RFC 6749, 3.3); when no scope string was
        // given, a copy of the scopes array; an empty array when neither is set.
        public String[] getScopeArray() {
            if (scope != null) {
                String trimmed = scope.trim();
                return trimmed.isEmpty() ? new String[0] : trimmed.split("\\s+");
            }
            return scopes != null ? scopes.clone() : new String[0];
        }

        // An inner (non-static) class: its constructor takes the enclosing OAuthResponse, which is
        // the only constructor the binding binds, (Lcom/automatic/net/ResponsesPublic$OAuthResponse;)V.
        public class OAuthUser {
            public String id;
            public String sid;

            public OAuthUser() {
            }
        }
    }

    public static class ParkedLocation extends BaseResponse {
        public Number accuracy;
        public Number lat;
        public Number lon;
        public String nickname;
        public long timeMs;

        public ParkedLocation() {
        }
    }

    public static class PhoneVerificationCode {
        public String uniqueCode;
        public String verificationNumber;

        public PhoneVerificationCode() {
        }
    }

    public static class Trip {
        public double average_mpg;
        public double distance_m;
        public DriveEvent[] drive_events;
        public int duration_over_70_s;
        public int duration_over_75_s;
        public int duration_over_80_s;
        public TripLocation end_location;
        public long end_time;
        public String end_time_zone;
        public double fuel_cost_usd;
        public double fuel_volume_gal;
        public int hard_accels;
        public int hard_brakes;
        public String id;
        public String path;
        public TripLocation start_location;
        public long start_time;
        public String start_time_zone;
        public String uri;
        public UserShort user;
        public Vehicle vehicle;

        public Trip() {
        }

        // The trip's fuel cost in US dollars as display text, rounded to cents ("12.35"); the
        // caller adds the currency sign.
        public String getFuelCostUSD() {
            return String.format(Locale.US, "%.2f", fuel_cost_usd);
        }
    }

    public static class TripLocation {
        public double accuracy_m;
        public String display_name;
        public double lat;
        public double lon;
        public String name;

        public TripLocation() {
        }
    }

    public static class User {
        public String email;
        public String first_name;
        public String id;
        public String last_name;

        public User() {
        }
    }

    // The short form of a user that a trip carries; the binding reads none of its fields.
    public static class UserShort {
        public UserShort() {
        }
    }

    public static class Vehicle {
        public String color;
        public String display_name;
        public String id;
        public String make;
        public String model;
        public String uri;
        public String year;

        public Vehicle() {
        }
    }
}
