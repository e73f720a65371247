// Stand-in for Retrofit's retrofit2.Call (Retrofit is not served by any registry), written from the
// GarleLor binding's JNI names and signatures (001_Com/src/Retrofit2/ICall.cs): execute, enqueue,
// isExecuted, cancel, isCanceled, clone and request, with those exact signatures.
package retrofit2;

import java.io.IOException;

public interface Call<T> extends Cloneable {
    // Runs the request once and gives its response; a second execute (or an execute after
    // enqueue) throws IllegalStateException, an execute of a canceled call throws IOException.
    Response<T> execute() throws IOException;

    // Runs the request on another thread and reports to the callback there.
    void enqueue(Callback<T> callback);

    boolean isExecuted();

    void cancel();

    boolean isCanceled();

    // A new call for the same request, not yet run.
    Call<T> clone();

    // The HTTP request this call sends.
    okhttp3.Request request();
}
