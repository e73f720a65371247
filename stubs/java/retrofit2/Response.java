// Stand-in for Retrofit's retrofit2.Response (Retrofit is not served by any registry): an HTTP
// response's status code and converted body, with the members a caller reads through the GarleLor
// binding (001_Com/src/Retrofit2/Response.cs): body(), code() and isSuccessful(); and Retrofit's
// factories success(int, T) and error(int, ...) (here without the error body) to make one.
package retrofit2;

public final class Response<T> {
    private final int code;
    private final T body;

    private Response(int code, T body) {
        this.code = code;
        this.body = body;
    }

    // A successful response (code 200..299) with its body, which may be null (e.g. 204).
    public static <T> Response<T> success(int code, T body) {
        return new Response<>(code, body);
    }

    // An error response (code 400 and up), which has no body.
    public static <T> Response<T> error(int code) {
        return new Response<>(code, null);
    }

    // The HTTP status code.
    public int code() {
        return code;
    }

    // True when the code is in 200..299.
    public boolean isSuccessful() {
        return code >= 200 && code < 300;
    }

    // The converted body of a successful response; null for an error response.
    public T body() {
        return body;
    }
}
