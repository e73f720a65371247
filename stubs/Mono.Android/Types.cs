// Stand-in for the java.io, java.util, java.net and android.app types of Mono.Android that the
// GarleLor binding names, and the few Java values a caller hands in (File, StringReader,
// StringWriter, Date), each over the real Java class of this machine's JVM.
using System;
using Android.Runtime;

namespace Java.IO {

	[Register ("java/io/File", DoNotGenerateAcw = true)]
	public class File : Java.Lang.Object {
		protected File (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public unsafe File (string path) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			JValue v = new JValue (JNIEnv.NewString (path));
			SetHandle (Java.Interop.ManagedPeer.New ("java/io/File", "(Ljava/lang/String;)V", &v), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (*(IntPtr*) &v);
		}
	}

	[Register ("java/io/Reader", DoNotGenerateAcw = true)]
	public abstract class Reader : Java.Lang.Object {
		protected Reader (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[Register ("java/io/Writer", DoNotGenerateAcw = true)]
	public abstract class Writer : Java.Lang.Object {
		protected Writer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[Register ("java/io/StringReader", DoNotGenerateAcw = true)]
	public class StringReader : Reader {
		protected StringReader (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public unsafe StringReader (string s) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			JValue v = new JValue (JNIEnv.NewString (s));
			SetHandle (Java.Interop.ManagedPeer.New ("java/io/StringReader", "(Ljava/lang/String;)V", &v), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (*(IntPtr*) &v);
		}
	}

	// ToString () gives the text written so far.
	[Register ("java/io/StringWriter", DoNotGenerateAcw = true)]
	public class StringWriter : Writer {
		protected StringWriter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public unsafe StringWriter () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			SetHandle (Java.Interop.ManagedPeer.New ("java/io/StringWriter", "()V", null), JniHandleOwnership.TransferLocalRef);
		}
	}

	[Register ("java/io/IOException", DoNotGenerateAcw = true)]
	public class IOException : Java.Lang.Exception {
		public IOException (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}

	[Register ("java/io/Serializable", "", "")]
	public interface ISerializable : IJavaObject {
	}

	[Register ("java/io/FileFilter", "", "")]
	public interface IFileFilter : IJavaObject {
	}

	[Register ("java/io/FilenameFilter", "", "")]
	public interface IFilenameFilter : IJavaObject {
	}
}

namespace Java.Util {

	[Register ("java/util/Date", DoNotGenerateAcw = true)]
	public class Date : Java.Lang.Object {
		protected Date (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Milliseconds since 1970-01-01 UTC.
		public unsafe Date (long milliseconds) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			JValue v = new JValue (milliseconds);
			SetHandle (Java.Interop.ManagedPeer.New ("java/util/Date", "(J)V", &v), JniHandleOwnership.TransferLocalRef);
		}
	}
}

namespace Java.Net {

	[Register ("java/net/Socket", DoNotGenerateAcw = true)]
	public class Socket : Java.Lang.Object {
		/// <summary>
		/// Only the handle constructor here; Mono.Android's Socket also has public constructors
		/// that make a new socket.
		/// </summary>
		protected Socket (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[Register ("java/net/InetAddress", DoNotGenerateAcw = true)]
	public class InetAddress : Java.Lang.Object {
		protected InetAddress (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}

namespace Android.App {

	[Register ("android/app/Activity", DoNotGenerateAcw = true)]
	public class Activity : Java.Lang.Object {
		/// <summary>
		/// Only the handle constructor here, where Mono.Android's Activity also has a public
		/// parameterless one.
		/// </summary>
		protected Activity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
