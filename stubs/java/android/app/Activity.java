// Stand-in for Android's android.app.Activity (the Android framework is not served by any
// registry here): an empty class, just enough to be the Java superclass of the Automatic SDK's
// LoginActivity stand-in. No activity lifecycle and no screen; the sign-in service behind the
// login screen is not rebuilt.
package android.app;

public class Activity {
    public Activity() {
    }
}
