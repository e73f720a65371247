// Stand-in for the Automatic Android SDK's com.automatic.android.sdk.Error (not served by any
// registry): written from the GarleLor binding's JNI names and signatures
// (001_Com/src/GarleLor/Error.cs): the constants it reads, and the
// valueOf and values that every Java enum has.
package com.automatic.android.sdk;

public enum Error {
    APP_CANCELLED,
    APP_DISCONNECTED,
    BAD_AUTH_RESPONSE,
    BAD_CREDENTIALS,
    BAD_PIN,
    BT_CONNECTION_LOST,
    BT_CONNECT_FAILED,
    FAILED_ALID,
    FAILED_ATZ,
    FAILED_CHALLENGE,
    MORE_THAN_ONE_AUTOMATIC_ACCOUNT,
    NETWORK_ERROR,
    NOT_LOGIN,
    NOT_LOGIN_ON_AUTOMATIC_APP,
    NO_ADAPTER_PAIRED,
    NO_AUTH_CODE_FOUND,
    NO_AUTH_FOR_AUTOMATIC_ACCOUNT,
    NO_AUTOMATIC_ACCOUNT,
    NO_BLUETOOTH,
    NULL_RESPONSE,
    SERVER_ERROR,
    UNKNOWN,
    USER_CANCELLED
}
