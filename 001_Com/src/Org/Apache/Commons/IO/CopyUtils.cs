/*
 * Exposes the Java class org/apache/commons/io/CopyUtils to managed code. Each static Copy
 * overload turns its arguments into JNI references, calls the matching static Java copy method
 * through a lazily resolved method ID, and then releases any local references it created. The
 * class handle is looked up once through class_ref and cached in java_class_handle. Managed
 * streams go through the input and output stream adapters, strings and byte arrays are copied into
 * new Java objects, and Reader and Writer arguments are passed as their existing Java handles.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Org.Apache.Commons.IO
{
	[Register("org/apache/commons/io/CopyUtils", DoNotGenerateAcw = true)]
	public class CopyUtils : Java.Lang.Object
	{
		/// <summary>
		/// Cached class handle that JNIEnv.FindClass fills on the first read of class_ref; it is
		/// zero until then.
		/// </summary>
		internal static IntPtr java_class_handle;

		/// <summary>
		/// JNI method IDs, one per bound Java method; each stays IntPtr.Zero until its wrapper
		/// first runs and is then reused on every later call.
		/// </summary>
		static IntPtr id_ctor;
		static IntPtr id_copy_bytes_outputStream;
		static IntPtr id_copy_bytes_writer;
		static IntPtr id_copy_bytes_writer_encoding;
		static IntPtr id_copy_inputStream_outputStream;
		static IntPtr id_copy_inputStream_writer;
		static IntPtr id_copy_inputStream_writer_encoding;
		static IntPtr id_copy_reader_outputStream;
		static IntPtr id_copy_reader_writer;
		static IntPtr id_copy_string_outputStream;
		static IntPtr id_copy_string_writer;

		internal static IntPtr class_ref
		{
			// Passing the field by ref lets FindClass resolve the class once and hand back the
			// cached handle on later reads.
			get { return JNIEnv.FindClass("org/apache/commons/io/CopyUtils", ref java_class_handle); }
		}

		/// <summary>
		/// Gives the Java.Lang.Object base the Java class this binding wraps.
		/// </summary>
		protected override IntPtr ThresholdClass
		{
			get { return class_ref; }
		}

		protected override Type ThresholdType
		{
			get { return typeof(CopyUtils); }
		}

		#region Constructors

		/// <summary>
		/// Wraps an existing Java reference; transfer tells the base how to treat ownership of
		/// javaReference.
		/// </summary>
		protected CopyUtils(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

		[Register(".ctor", "()V", "")]
		public CopyUtils()
			: base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When a Java peer is already attached, no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, the Java object is created from the runtime type so that the
			// peer matches the subclass and not plain CopyUtils.
			if (GetType() != typeof(CopyUtils))
			{
				SetHandle(JNIEnv.StartCreateInstance(GetType(), "()V", new JValue[0]), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance(Handle, "()V", new JValue[0]);
				return;
			}

			// The constructor ID is resolved on the first construction only.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", "()V");

			SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor, new JValue[0]), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor, new JValue[0]);
		}

		#endregion

		[Register("copy", "([BLjava/io/OutputStream;)V", "")]
		public static void Copy(byte[] p0, System.IO.Stream p1)
		{
			if (id_copy_bytes_outputStream == IntPtr.Zero)
				id_copy_bytes_outputStream = JNIEnv.GetStaticMethodID(class_ref, "copy", "([BLjava/io/OutputStream;)V");

			// NewArray copies the managed bytes into a new Java byte array held as a local
			// reference.
			IntPtr nativeBytes = JNIEnv.NewArray(p0);
			IntPtr nativeOutput = OutputStreamAdapter.ToLocalJniHandle(p1);
			try
			{
				JValue[] args = { new JValue(nativeBytes), new JValue(nativeOutput) };
				JNIEnv.CallStaticVoidMethod(class_ref, id_copy_bytes_outputStream, args);
			}
			finally
			{
				// After the call, the Java array's contents are copied back into p0, so changes
				// made on the Java side reach the caller. With a null p0 there is nothing to copy
				// into, so the copy-back and release are skipped.
				if (p0 != null)
				{
					JNIEnv.CopyArray(nativeBytes, p0);
					JNIEnv.DeleteLocalRef(nativeBytes);
				}
				// The adapter handle is a local reference made above and is released even if the
				// Java call throws.
				JNIEnv.DeleteLocalRef(nativeOutput);
			}
		}

		[Register("copy", "([BLjava/io/Writer;)V", "")]
		public static void Copy(byte[] p0, Java.IO.Writer p1)
		{
			if (id_copy_bytes_writer == IntPtr.Zero)
				id_copy_bytes_writer = JNIEnv.GetStaticMethodID(class_ref, "copy", "([BLjava/io/Writer;)V");

			IntPtr nativeBytes = JNIEnv.NewArray(p0);
			try
			{
				// The Writer is already a Java object, so it is passed by its own handle and
				// leaves no local reference to release.
				JValue[] args = { new JValue(nativeBytes), new JValue(p1) };
				JNIEnv.CallStaticVoidMethod(class_ref, id_copy_bytes_writer, args);
			}
			finally
			{
				if (p0 != null)
				{
					JNIEnv.CopyArray(nativeBytes, p0);
					JNIEnv.DeleteLocalRef(nativeBytes);
				}
			}
		}

		[Register("copy", "([BLjava/io/Writer;Ljava/lang/String;)V", "")]
		public static void Copy(byte[] p0, Java.IO.Writer p1, string p2)
		{
			if (id_copy_bytes_writer_encoding == IntPtr.Zero)
				id_copy_bytes_writer_encoding = JNIEnv.GetStaticMethodID(class_ref, "copy", "([BLjava/io/Writer;Ljava/lang/String;)V");

			IntPtr nativeBytes = JNIEnv.NewArray(p0);
			// The encoding name is copied into a new Java string, which the finally block deletes.
			IntPtr nativeEncoding = JNIEnv.NewString(p2);
			try
			{
				JValue[] args = { new JValue(nativeBytes), new JValue(p1), new JValue(nativeEncoding) };
				JNIEnv.CallStaticVoidMethod(class_ref, id_copy_bytes_writer_encoding, args);
			}
			finally
			{
				if (p0 != null)
				{
					JNIEnv.CopyArray(nativeBytes, p0);
					JNIEnv.DeleteLocalRef(nativeBytes);
				}
				JNIEnv.DeleteLocalRef(nativeEncoding);
			}
		}

		[Register("copy", "(Ljava/io/InputStream;Ljava/io/OutputStream;)I", "")]
		public static int Copy(System.IO.Stream p0, System.IO.Stream p1)
		{
			if (id_copy_inputStream_outputStream == IntPtr.Zero)
				id_copy_inputStream_outputStream = JNIEnv.GetStaticMethodID(class_ref, "copy", "(Ljava/io/InputStream;Ljava/io/OutputStream;)I");

			// Both streams are wrapped as Java stream handles before the call, and both are
			// released in finally whatever the call does.
			IntPtr nativeInput = InputStreamAdapter.ToLocalJniHandle(p0);
			IntPtr nativeOutput = OutputStreamAdapter.ToLocalJniHandle(p1);
			try
			{
				JValue[] args = { new JValue(nativeInput), new JValue(nativeOutput) };
				// The int that the Java method returns is passed back unchanged.
				return JNIEnv.CallStaticIntMethod(class_ref, id_copy_inputStream_outputStream, args);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(nativeInput);
				JNIEnv.DeleteLocalRef(nativeOutput);
			}
		}

		[Register("copy", "(Ljava/io/InputStream;Ljava/io/Writer;)V", "")]
		public static void Copy(System.IO.Stream p0, Java.IO.Writer p1)
		{
			if (id_copy_inputStream_writer == IntPtr.Zero)
				id_copy_inputStream_writer = JNIEnv.GetStaticMethodID(class_ref, "copy", "(Ljava/io/InputStream;Ljava/io/Writer;)V");

			// Only the input stream needs an adapter here; the Writer goes through as its own
			// handle.
			IntPtr nativeInput = InputStreamAdapter.ToLocalJniHandle(p0);
			try
			{
				JValue[] args = { new JValue(nativeInput), new JValue(p1) };
				JNIEnv.CallStaticVoidMethod(class_ref, id_copy_inputStream_writer, args);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(nativeInput);
			}
		}

		[Register("copy", "(Ljava/io/InputStream;Ljava/io/Writer;Ljava/lang/String;)V", "")]
		public static void Copy(System.IO.Stream p0, Java.IO.Writer p1, string p2)
		{
			if (id_copy_inputStream_writer_encoding == IntPtr.Zero)
				id_copy_inputStream_writer_encoding = JNIEnv.GetStaticMethodID(class_ref, "copy", "(Ljava/io/InputStream;Ljava/io/Writer;Ljava/lang/String;)V");

			IntPtr nativeInput = InputStreamAdapter.ToLocalJniHandle(p0);
			// The encoding string and the input adapter are both local references and are freed
			// together after the call.
			IntPtr nativeEncoding = JNIEnv.NewString(p2);
			try
			{
				JValue[] args = { new JValue(nativeInput), new JValue(p1), new JValue(nativeEncoding) };
				JNIEnv.CallStaticVoidMethod(class_ref, id_copy_inputStream_writer_encoding, args);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(nativeInput);
				JNIEnv.DeleteLocalRef(nativeEncoding);
			}
		}

		[Register("copy", "(Ljava/io/Reader;Ljava/io/OutputStream;)V", "")]
		public static void Copy(Java.IO.Reader p0, System.IO.Stream p1)
		{
			if (id_copy_reader_outputStream == IntPtr.Zero)
				id_copy_reader_outputStream = JNIEnv.GetStaticMethodID(class_ref, "copy", "(Ljava/io/Reader;Ljava/io/OutputStream;)V");

			IntPtr nativeOutput = OutputStreamAdapter.ToLocalJniHandle(p1);
			try
			{
				// The Reader is passed directly, and only the output adapter's local reference
				// needs cleanup.
				JValue[] args = { new JValue(p0), new JValue(nativeOutput) };
				JNIEnv.CallStaticVoidMethod(class_ref, id_copy_reader_outputStream, args);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(nativeOutput);
			}
		}

		[Register("copy", "(Ljava/io/Reader;Ljava/io/Writer;)I", "")]
		public static int Copy(Java.IO.Reader p0, Java.IO.Writer p1)
		{
			if (id_copy_reader_writer == IntPtr.Zero)
				id_copy_reader_writer = JNIEnv.GetStaticMethodID(class_ref, "copy", "(Ljava/io/Reader;Ljava/io/Writer;)I");

			// No temporary references are created, so no try/finally is needed and the Java result
			// is returned directly.
			JValue[] args = { new JValue(p0), new JValue(p1) };
			return JNIEnv.CallStaticIntMethod(class_ref, id_copy_reader_writer, args);
		}

		[Register("copy", "(Ljava/lang/String;Ljava/io/OutputStream;)V", "")]
		public static void Copy(string p0, System.IO.Stream p1)
		{
			if (id_copy_string_outputStream == IntPtr.Zero)
				id_copy_string_outputStream = JNIEnv.GetStaticMethodID(class_ref, "copy", "(Ljava/lang/String;Ljava/io/OutputStream;)V");

			// The text becomes a Java string local reference, and the output stream becomes an
			// adapter handle; both are released after the call.
			IntPtr nativeText = JNIEnv.NewString(p0);
			IntPtr nativeOutput = OutputStreamAdapter.ToLocalJniHandle(p1);
			try
			{
				JValue[] args = { new JValue(nativeText), new JValue(nativeOutput) };
				JNIEnv.CallStaticVoidMethod(class_ref, id_copy_string_outputStream, args);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(nativeText);
				JNIEnv.DeleteLocalRef(nativeOutput);
			}
		}

		[Register("copy", "(Ljava/lang/String;Ljava/io/Writer;)V", "")]
		public static void Copy(string p0, Java.IO.Writer p1)
		{
			if (id_copy_string_writer == IntPtr.Zero)
				id_copy_string_writer = JNIEnv.GetStaticMethodID(class_ref, "copy", "(Ljava/lang/String;Ljava/io/Writer;)V");

			// Only the text string is a temporary reference here, because the Writer is passed by
			// its existing handle.
			IntPtr nativeText = JNIEnv.NewString(p0);
			try
			{
				JValue[] args = { new JValue(nativeText), new JValue(p1) };
				JNIEnv.CallStaticVoidMethod(class_ref, id_copy_string_writer, args);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(nativeText);
			}
		}
	}
}
