// Stand-in for the Automatic Android SDK's com.automatic.android.sdk.LoginActivity (not served by
// any registry): written from the GarleLor binding's JNI names and signatures
// (001_Com/src/GarleLor/LoginActivity.cs): the class, a subclass of
// android.app.Activity, and its constructor ()V. The sign-in service the real activity talks to
// (the Automatic accounts server) is not rebuilt: constructing this activity only makes the Java
// object.
package com.automatic.android.sdk;

import android.app.Activity;

public class LoginActivity extends Activity {
    public LoginActivity() {
    }
}
