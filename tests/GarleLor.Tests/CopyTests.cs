/*
 * Runs CopyUtils.Copy between .NET streams, byte arrays, strings, Java readers and Java writers. A
 * .NET stream reaches Java as an adapter object (StreamPeers.Wrap), and readers and writers are
 * Java peers, so each result is read back on the managed side and compared with the UTF-8 bytes or
 * the text. Two further tests check that a wrapped stream can be collected once Java drops its
 * adapter, and that Java and stream failures come back as Java.IO.IOException.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading;
using Android.Runtime;
using Org.Apache.Commons.IO;
using Xunit;

namespace GarleLor.Tests {
	// Job J6: CopyUtils.Copy through the binding; the copying is commons-io's own.
	public class CopyTests {
		/// <summary>
		/// The non-ASCII letters make the UTF-8 byte count larger than Text.Length, so the tests
		/// can tell a byte count from a char count.
		/// </summary>
		const string Text = "Grüße aus Tromsø, 東京 ✓";
		static readonly byte[] Utf8 = Encoding.UTF8.GetBytes (Text);

		[Fact]
		public void CopiesAStreamIntoAnother ()
		{
			var to = new MemoryStream ();
			int n = CopyUtils.Copy (new MemoryStream (Utf8), to);
			// The returned count is bytes copied, Utf8.Length.
			Assert.Equal (Utf8.Length, n);
			Assert.Equal (Text, Encoding.UTF8.GetString (to.ToArray ()));
		}

		[Fact]
		public void BytesToStreamAndWriterWithAndWithoutEncoding ()
		{
			var to = new MemoryStream ();
			CopyUtils.Copy (Utf8, to);
			Assert.Equal (Utf8, to.ToArray ());

			using var w = new Java.IO.StringWriter ();
			CopyUtils.Copy (Utf8, w);
			Assert.Equal (Text, w.ToString ());

			using var w16 = new Java.IO.StringWriter ();
			// BigEndianUnicode bytes match the Java charset "UTF-16BE"; any other charset name
			// would decode them to other text.
			CopyUtils.Copy (Encoding.BigEndianUnicode.GetBytes (Text), w16, "UTF-16BE");
			Assert.Equal (Text, w16.ToString ());

			using var latin = new Java.IO.StringWriter ();
			var bytes = Encoding.Latin1.GetBytes ("Grüße");
			CopyUtils.Copy (bytes, latin, "ISO-8859-1");
			Assert.Equal ("Grüße", latin.ToString ());
			// The caller's array is still as it was after Java read it.
			Assert.Equal (Encoding.Latin1.GetBytes ("Grüße"), bytes);
		}

		[Fact]
		public void StreamsReadersAndStringsToStreamsAndWriters ()
		{
			// More than commons-io's 4 KiB buffer: the count is the whole stream's.
			var big = Enumerable.Range (0, 10000).Select (i => (byte) i).ToArray ();
			var to = new MemoryStream ();
			Assert.Equal (10000, CopyUtils.Copy (new MemoryStream (big), to));
			Assert.Equal (big, to.ToArray ());

			using var w = new Java.IO.StringWriter ();
			// With no charset the JVM default is used, which Jvm.Start sets to UTF-8, so the UTF-8
			// bytes decode back to Text.
			CopyUtils.Copy (new MemoryStream (Utf8), w);
			Assert.Equal (Text, w.ToString ());

			using var w16 = new Java.IO.StringWriter ();
			CopyUtils.Copy (new MemoryStream (Encoding.Unicode.GetBytes (Text)), w16, "UTF-16LE");
			Assert.Equal (Text, w16.ToString ());

			to = new MemoryStream ();
			using (var r = new Java.IO.StringReader (Text))
				CopyUtils.Copy (r, to);
			Assert.Equal (Utf8, to.ToArray ());

			using var w2 = new Java.IO.StringWriter ();
			using (var r = new Java.IO.StringReader (Text))
				Assert.Equal (Text.Length, CopyUtils.Copy (r, w2));
			Assert.Equal (Text, w2.ToString ());

			to = new MemoryStream ();
			CopyUtils.Copy (Text, to);
			Assert.Equal (Utf8, to.ToArray ());

			using var w3 = new Java.IO.StringWriter ();
			CopyUtils.Copy (Text, w3);
			// A second copy appends to what the writer already holds.
			CopyUtils.Copy ("!", w3);
			Assert.Equal (Text + "!", w3.ToString ());
		}

		[Fact]
		public void AStreamIsLetGoOnceJavaHasDroppedItsAdapter ()
		{
			// Once the helper returns, only the Java adapter's GCHandle can keep this stream
			// alive.
			var copied = CopyFromAFreshStream ();
			IntPtr system = JNIEnv.FindClass ("java/lang/System");
			IntPtr gc = JNIEnv.GetStaticMethodID (system, "gc", "()V");
			// Up to 100 rounds, about two seconds of sleeping: a Java GC, a pause for Java to drop
			// the adapter and call its free native, then a .NET collection.
			for (int i = 0; i < 100 && copied.IsAlive; i++) {
				JNIEnv.CallStaticVoidMethod (system, gc);
				Thread.Sleep (20);
				GC.Collect ();
				GC.WaitForPendingFinalizers ();
			}
			Assert.False (copied.IsAlive);
		}

		/// <summary>
		/// Kept out of the caller so that no local of the test still roots the stream.
		/// </summary>
		[MethodImpl (MethodImplOptions.NoInlining)]
		static WeakReference CopyFromAFreshStream ()
		{
			var from = new MemoryStream (Utf8);
			CopyUtils.Copy (from, new MemoryStream ());
			return new WeakReference (from);
		}

		sealed class FailingStream : MemoryStream {
			/// <summary>
			/// Through Natives.Guard this System.IO.IOException becomes a pending
			/// java.io.IOException for commons-io.
			/// </summary>
			public override int Read (byte[] buffer, int offset, int count) => throw new IOException ("disk gone");
		}

		[Fact]
		public void JavaAndStreamFailuresComeBackAsManagedExceptions ()
		{
			using var w = new Java.IO.StringWriter ();
			var e = Assert.ThrowsAny<Java.IO.IOException> (() => CopyUtils.Copy (Utf8, w, "no-such-charset"));
			Assert.Equal ("java.io.UnsupportedEncodingException", e.JavaClassName);
			Assert.Contains ("no-such-charset", e.Message);
			e = Assert.ThrowsAny<Java.IO.IOException> (() => CopyUtils.Copy (new MemoryStream (Utf8), w, "no-such-charset"));
			Assert.Equal ("java.io.UnsupportedEncodingException", e.JavaClassName);
			// The failed calls wrote nothing into the writer.
			Assert.Equal ("", w.ToString ());

			// A failing .NET stream is a java.io.IOException to commons-io, and so to the caller.
			e = Assert.ThrowsAny<Java.IO.IOException> (() => CopyUtils.Copy (new FailingStream (), new MemoryStream ()));
			// Guard built "System.IO.IOException: disk gone", and the Java toString puts
			// "java.io.IOException: " in front of it, so the message still holds the managed text.
			Assert.Contains ("disk gone", e.Message);
		}
	}
}
