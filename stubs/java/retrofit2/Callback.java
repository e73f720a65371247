// Stand-in for Retrofit's retrofit2.Callback (Retrofit is not served by any registry), written from
// the GarleLor binding's JNI names and signatures (001_Com/src/Retrofit2/ICallback.cs):
// onResponse (Lretrofit2/Call;Lretrofit2/Response;)V and onFailure (Lretrofit2/Call;Ljava/lang/Throwable;)V.
package retrofit2;

public interface Callback<T> {
    // A response arrived; it may still be an HTTP error such as 404 (see Response.isSuccessful()).
    void onResponse(Call<T> call, Response<T> response);

    // The request could not be made or its answer not read (or the call was canceled).
    void onFailure(Call<T> call, Throwable t);
}
