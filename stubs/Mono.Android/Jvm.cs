// Stand-in for the Android runtime that hosts a Xamarin.Android binding: it starts this machine's
// real JVM (libjvm through the JNI invocation API) once per process, attaches each calling thread
// and calls the JNI functions by their places in the JNIEnv function table.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;

namespace Android.Runtime {

	internal static unsafe class Jvm {
		static readonly object start_lock = new object ();
		// Set only once the host's natives and the binding's type registrations are in, so that no
		// other thread uses the VM before them.
		static volatile IntPtr vm;
		[ThreadStatic] static IntPtr env;

		internal static IntPtr Env {
			get {
				if (env == IntPtr.Zero)
					env = Attach (vm != IntPtr.Zero ? vm : Start ());
				return env;
			}
			set { env = value; }
		}

		static IntPtr Attach (IntPtr vm)
		{
			IntPtr e;
			var invoke = *(IntPtr**) vm;
			if (((delegate* unmanaged<IntPtr, IntPtr*, int, int>) invoke [6]) (vm, &e, JNI_VERSION) != 0
					&& ((delegate* unmanaged<IntPtr, IntPtr*, IntPtr, int>) invoke [7]) (vm, &e, IntPtr.Zero) != 0)
				throw new InvalidOperationException ("could not attach the thread to the JVM");
			return e;
		}

		// Function number n of the JNIEnv table (jni.h order).
		internal static IntPtr Fn (int n) => (*(IntPtr**) Env) [n];

		const int JNI_VERSION = 0x00010008;

		[StructLayout (LayoutKind.Sequential)]
		struct JavaVMOption { public IntPtr optionString; public IntPtr extraInfo; }

		[StructLayout (LayoutKind.Sequential)]
		struct JavaVMInitArgs { public int version; public int nOptions; public JavaVMOption* options; public byte ignoreUnrecognized; }

		static IntPtr Start ()
		{
			lock (start_lock) {
				if (vm != IntPtr.Zero)
					return vm;
				var lib = NativeLibrary.Load (FindLibJvm ());
				var create = (delegate* unmanaged<IntPtr*, IntPtr*, JavaVMInitArgs*, int>) NativeLibrary.GetExport (lib, "JNI_CreateJavaVM");
				var meta = typeof (Jvm).Assembly.GetCustomAttributes<AssemblyMetadataAttribute> ().ToDictionary (a => a.Key, a => a.Value);
				var path = meta ["StubsJar"] + ":" + meta ["JavaClassPath"];
				// Android's default charset is UTF-8, whatever the locale of this machine.
				string [] opts = { "-Djava.class.path=" + path, "-Xrs", "-Dfile.encoding=UTF-8" };
				Exception error = null;
				IntPtr created = IntPtr.Zero;
				// The VM is made on a thread of its own with a large stack, never on the process's
				// first thread; that thread then leaves the VM and ends.
				var t = new Thread (() => {
					var o = stackalloc JavaVMOption [opts.Length];
					for (int i = 0; i < opts.Length; i++)
						o [i] = new JavaVMOption { optionString = Marshal.StringToCoTaskMemUTF8 (opts [i]) };
					var args = new JavaVMInitArgs { version = JNI_VERSION, nOptions = opts.Length, options = o, ignoreUnrecognized = 0 };
					IntPtr v, e;
					int rc = create (&v, &e, &args);
					if (rc != 0) {
						error = new InvalidOperationException ("JNI_CreateJavaVM failed: " + rc);
						return;
					}
					((delegate* unmanaged<IntPtr, int>) (*(IntPtr**) v) [5]) (v);
					created = v;
				}, 16 * 1024 * 1024);
				t.Start ();
				t.Join ();
				if (error != null)
					throw error;
				env = Attach (created);
				Natives.Register ();
				Java.Interop.TypeManager.RegisterLoadedAssemblies ();
				return vm = created;
			}
		}

		static string FindLibJvm ()
		{
			var homes = new List<string> ();
			var jh = Environment.GetEnvironmentVariable ("JAVA_HOME");
			if (!string.IsNullOrEmpty (jh))
				homes.Add (jh);
			foreach (var dir in (Environment.GetEnvironmentVariable ("PATH") ?? "").Split (':')) {
				var java = Path.Combine (dir, "java");
				if (!File.Exists (java))
					continue;
				var real = new FileInfo (java).ResolveLinkTarget (true)?.FullName ?? java;
				homes.Add (Path.GetDirectoryName (Path.GetDirectoryName (real)));
			}
			foreach (var h in homes)
				foreach (var p in new [] { "lib/server/libjvm.so", "jre/lib/server/libjvm.so" })
					if (File.Exists (Path.Combine (h, p)))
						return Path.Combine (h, p);
			throw new DllNotFoundException ("libjvm.so not found from JAVA_HOME or the java on PATH");
		}

		// A pending Java exception is cleared and thrown as a managed Java.Lang.Throwable.
		internal static void Check ()
		{
			var e = Env;
			var fns = *(IntPtr**) e;
			if (((delegate* unmanaged<IntPtr, byte>) fns [228]) (e) == 0)
				return;
			IntPtr t = ((delegate* unmanaged<IntPtr, IntPtr>) fns [15]) (e);
			((delegate* unmanaged<IntPtr, void>) fns [17]) (e);
			throw Java.Lang.Throwable.FromJava (t);
		}

		internal static IntPtr Checked (IntPtr r) { Check (); return r; }
	}
}
