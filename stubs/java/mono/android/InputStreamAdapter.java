// Part of the host stand-in (stubs/Mono.Android), standing in for the Android runtime's
// InputStreamAdapter: a java.io.InputStream whose reads reach a .NET stream.
package mono.android;

public final class InputStreamAdapter extends java.io.InputStream {
	final long stream;

	public InputStreamAdapter(long stream) {
		this.stream = stream;
		Peer.CLEANER.register(this, () -> n_free(stream));
	}

	public int read() {
		byte[] b = new byte[1];
		return read(b, 0, 1) <= 0 ? -1 : b[0] & 0xff;
	}

	public int read(byte[] b, int off, int len) {
		if (len == 0)
			return 0;
		int n = n_read(stream, b, off, len);
		return n <= 0 ? -1 : n;
	}

	public void close() {
		n_close(stream);
	}

	static native int n_read(long stream, byte[] b, int off, int len);
	static native void n_close(long stream);
	static native void n_free(long stream);
}
