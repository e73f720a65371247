// Part of the host stand-in (stubs/Mono.Android), standing in for the Android runtime's
// OutputStreamAdapter: a java.io.OutputStream whose writes reach a .NET stream.
package mono.android;

public final class OutputStreamAdapter extends java.io.OutputStream {
	final long stream;

	public OutputStreamAdapter(long stream) {
		this.stream = stream;
		Peer.CLEANER.register(this, () -> n_free(stream));
	}

	public void write(int b) {
		write(new byte[] { (byte) b }, 0, 1);
	}

	public void write(byte[] b, int off, int len) {
		n_write(stream, b, off, len);
	}

	public void flush() {
		n_flush(stream);
	}

	public void close() {
		n_close(stream);
	}

	static native void n_write(long stream, byte[] b, int off, int len);
	static native void n_flush(long stream);
	static native void n_close(long stream);
	static native void n_free(long stream);
}
