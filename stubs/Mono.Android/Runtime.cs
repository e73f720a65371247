// Stand-in for the Android.Runtime types of Mono.Android that the GarleLor binding calls, over the
// real JVM of this machine (Jvm.cs, JNIEnv.cs).
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;

namespace Android.Runtime {

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Constructor | AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
	public sealed class RegisterAttribute : Attribute {
		public RegisterAttribute (string name) { Name = name; }
		public RegisterAttribute (string name, string signature, string connector) : this (name)
		{
			Signature = signature;
			Connector = connector;
		}
		public string Name { get; }
		public string Signature { get; }
		public string Connector { get; }
		public bool DoNotGenerateAcw { get; set; }
	}

	public interface IJavaObject : IDisposable {
		IntPtr Handle { get; }
	}

	/// <summary>
	/// Two members in this stub; Mono.Android's enum also has TransferGlobalRef and DoNotRegister.
	/// </summary>
	public enum JniHandleOwnership {
		DoNotTransfer = 0,
		TransferLocalRef = 1,
	}

	[StructLayout (LayoutKind.Explicit)]
	public struct JValue {
		[FieldOffset (0)] byte z;
		[FieldOffset (0)] long j;
		[FieldOffset (0)] IntPtr l;

		public JValue (IntPtr value) : this () { l = value; }
		public JValue (IJavaObject value) : this () { l = value == null ? IntPtr.Zero : value.Handle; }
		public JValue (bool value) : this () { z = (byte) (value ? 1 : 0); }
		// An int argument also lands here; its low four bytes are the jint.
		public JValue (long value) : this () { j = value; }
	}

	public static class JNINativeWrapper {
		/// <summary>
		/// Gives back the delegate unchanged, where Mono.Android's wraps it so that a managed
		/// exception thrown in it is caught before it reaches Java.
		/// </summary>
		public static Delegate CreateDelegate (Delegate dlg) => dlg;
	}

	// A Java list or array as a managed list that reads and changes the Java one on each use.
	abstract class JavaItems<T> : IList<T> {
		protected readonly IntPtr handle;

		protected JavaItems (IntPtr handle) => this.handle = JNIEnv.NewGlobalRef (handle);

		~JavaItems () => JNIEnv.DeleteGlobalRef (handle);

		public abstract int Count { get; }
		public abstract T this [int index] { get; set; }
		public abstract void Insert (int index, T item);
		public abstract void RemoveAt (int index);
		public abstract void Clear ();

		public bool IsReadOnly => false;

		public void Add (T item) => Insert (Count, item);

		public int IndexOf (T item)
		{
			for (int i = 0, n = Count; i < n; i++)
				if (Equals (this [i], item))
					return i;
			return -1;
		}

		public bool Contains (T item) => IndexOf (item) >= 0;

		public bool Remove (T item)
		{
			int i = IndexOf (item);
			if (i >= 0)
				RemoveAt (i);
			return i >= 0;
		}

		public void CopyTo (T[] array, int index)
		{
			for (int i = 0, n = Count; i < n; i++)
				array [index + i] = this [i];
		}

		public IEnumerator<T> GetEnumerator ()
		{
			for (int i = 0; i < Count; i++)
				yield return this [i];
		}

		IEnumerator IEnumerable.GetEnumerator () => GetEnumerator ();
	}

	// java.util.List as a managed list of its elements, each as its managed peer. Each read and
	// change is made in the Java list, so a list that Java keeps read-only throws on a change.
	public sealed class JavaList : System.Collections.ObjectModel.Collection<object> {
		/// <summary>
		/// A Collection over Java items, so unlike Mono.Android's JavaList, which is itself a
		/// Java.Lang.Object, this list has no Java handle of its own.
		/// </summary>
		JavaList (IntPtr handle) : base (new Items (handle)) {}

		public static IList FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle == IntPtr.Zero)
				return null;
			var list = new JavaList (handle);
			if (transfer == JniHandleOwnership.TransferLocalRef)
				JNIEnv.DeleteLocalRef (handle);
			return list;
		}

		sealed unsafe class Items : JavaItems<object> {
			internal Items (IntPtr handle) : base (handle) {}

			static IntPtr Method (string name, string sig) => Java.Interop.ManagedPeer.Method ("java/util/List", name, sig);

			// Calls a method of java.util.List that takes an index and, for add and set, an element.
			IntPtr Call (string name, string sig, int index, object item = null)
			{
				IntPtr v = JNIEnv.ToLocal (item);
				JValue* args = stackalloc JValue [2];
				args [0] = new JValue (index);
				args [1] = new JValue (v);
				try {
					if (!sig.EndsWith ("V"))
						return JNIEnv.CallObjectMethod (handle, Method (name, sig), args);
					JNIEnv.CallVoidMethod (handle, Method (name, sig), args);
					return IntPtr.Zero;
				} finally {
					JNIEnv.DeleteLocalRef (v);
				}
			}

			public override int Count => JNIEnv.CallIntMethod (handle, Method ("size", "()I"));

			public override object this [int index] {
				get => JNIEnv.Convert (Call ("get", "(I)Ljava/lang/Object;", index), JniHandleOwnership.TransferLocalRef, typeof (Java.Lang.Object));
				set => JNIEnv.DeleteLocalRef (Call ("set", "(ILjava/lang/Object;)Ljava/lang/Object;", index, value));
			}

			public override void Insert (int index, object item) => Call ("add", "(ILjava/lang/Object;)V", index, item);

			public override void RemoveAt (int index) => JNIEnv.DeleteLocalRef (Call ("remove", "(I)Ljava/lang/Object;", index));

			public override void Clear () => JNIEnv.CallVoidMethod (handle, Method ("clear", "()V"));
		}

		public static unsafe IntPtr ToLocalJniHandle (IList items)
		{
			if (items == null)
				return IntPtr.Zero;
			IntPtr list = Java.Interop.ManagedPeer.New ("java/util/ArrayList", "()V", null);
			IntPtr add = Java.Interop.ManagedPeer.Method ("java/util/ArrayList", "add", "(Ljava/lang/Object;)Z");
			foreach (var item in items) {
				JValue v = new JValue (JNIEnv.ToLocal (item));
				JNIEnv.CallBooleanMethod (list, add, &v);
				JNIEnv.DeleteLocalRef (*(IntPtr*) &v);
			}
			return list;
		}
	}

	// A Java array as a managed list of its elements, of fixed length, read and set in Java.
	public sealed class JavaArray<T> : System.Collections.ObjectModel.Collection<T> {
		/// <summary>
		/// As with JavaList, this is not a Java.Lang.Object, unlike Mono.Android's
		/// JavaArray&lt;T&gt;.
		/// </summary>
		JavaArray (IntPtr handle) : base (new Items (handle)) {}

		public static IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle == IntPtr.Zero)
				return null;
			var array = new JavaArray<T> (handle);
			if (transfer == JniHandleOwnership.TransferLocalRef)
				JNIEnv.DeleteLocalRef (handle);
			return array;
		}

		sealed class Items : JavaItems<T> {
			internal Items (IntPtr handle) : base (handle) {}

			public override int Count => JNIEnv.GetArrayLength (handle);

			public override T this [int index] {
				get => (T) JNIEnv.Convert (JNIEnv.GetObjectArrayElement (handle, index), JniHandleOwnership.TransferLocalRef, typeof (T));
				set {
					IntPtr v = JNIEnv.ToLocal (value);
					JNIEnv.SetObjectArrayElement (handle, index, v);
					JNIEnv.DeleteLocalRef (v);
				}
			}

			public override void Insert (int index, T item) => throw new NotSupportedException ();

			public override void RemoveAt (int index) => throw new NotSupportedException ();

			public override void Clear () => throw new NotSupportedException ();
		}

		public static IntPtr ToLocalJniHandle (IList<T> value)
		{
			if (value == null)
				return IntPtr.Zero;
			var a = new T [value.Count];
			value.CopyTo (a, 0);
			return JNIEnv.NewArray (a);
		}
	}

	// A java.io.InputStream whose reads reach the .NET stream (mono/android/InputStreamAdapter).
	public static class InputStreamAdapter {
		public static IntPtr ToLocalJniHandle (Stream value) => StreamPeers.Wrap ("mono/android/InputStreamAdapter", value);
	}

	// A java.io.OutputStream whose writes reach the .NET stream (mono/android/OutputStreamAdapter).
	public static class OutputStreamAdapter {
		public static IntPtr ToLocalJniHandle (Stream value) => StreamPeers.Wrap ("mono/android/OutputStreamAdapter", value);
	}

	static unsafe class StreamPeers {
		internal static IntPtr Wrap (string javaClass, Stream value)
		{
			if (value == null)
				return IntPtr.Zero;
			var key = new JValue ((long) GCHandle.ToIntPtr (GCHandle.Alloc (value)));
			return Java.Interop.ManagedPeer.New (javaClass, "(J)V", &key);
		}

		static Stream Get (long key) => (Stream) GCHandle.FromIntPtr ((IntPtr) key).Target;

		[UnmanagedCallersOnly]
		static int Read (IntPtr env, IntPtr cls, long key, IntPtr array, int off, int len)
		{
			return Natives.Guard (env, () => {
				var buf = new byte [len];
				int n = Get (key).Read (buf, 0, len);
				if (n > 0)
					fixed (byte* p = buf)
						((delegate* unmanaged<IntPtr, IntPtr, int, int, byte*, void>) Jvm.Fn (208)) (env, array, off, n, p);
				return n;
			});
		}

		[UnmanagedCallersOnly]
		static void Write (IntPtr env, IntPtr cls, long key, IntPtr array, int off, int len)
		{
			Natives.Guard (env, () => {
				var buf = new byte [len];
				fixed (byte* p = buf)
					((delegate* unmanaged<IntPtr, IntPtr, int, int, byte*, void>) Jvm.Fn (200)) (env, array, off, len, p);
				Get (key).Write (buf, 0, len);
				return 0;
			});
		}

		[UnmanagedCallersOnly]
		static void Flush (IntPtr env, IntPtr cls, long key) => Natives.Guard (env, () => { Get (key).Flush (); return 0; });

		[UnmanagedCallersOnly]
		static void Close (IntPtr env, IntPtr cls, long key) => Natives.Guard (env, () => { Get (key).Close (); return 0; });

		// Once Java has collected the adapter, the .NET stream is no longer held for it.
		[UnmanagedCallersOnly]
		static void Free (IntPtr env, IntPtr cls, long key) => Natives.Guard (env, () => { GCHandle.FromIntPtr ((IntPtr) key).Free (); return 0; });

		internal static void Register ()
		{
			Natives.Add ("mono/android/InputStreamAdapter",
				("n_read", "(J[BII)I", (IntPtr) (delegate* unmanaged<IntPtr, IntPtr, long, IntPtr, int, int, int>) &Read),
				("n_close", "(J)V", (IntPtr) (delegate* unmanaged<IntPtr, IntPtr, long, void>) &Close),
				("n_free", "(J)V", (IntPtr) (delegate* unmanaged<IntPtr, IntPtr, long, void>) &Free));
			Natives.Add ("mono/android/OutputStreamAdapter",
				("n_write", "(J[BII)V", (IntPtr) (delegate* unmanaged<IntPtr, IntPtr, long, IntPtr, int, int, void>) &Write),
				("n_flush", "(J)V", (IntPtr) (delegate* unmanaged<IntPtr, IntPtr, long, void>) &Flush),
				("n_close", "(J)V", (IntPtr) (delegate* unmanaged<IntPtr, IntPtr, long, void>) &Close),
				("n_free", "(J)V", (IntPtr) (delegate* unmanaged<IntPtr, IntPtr, long, void>) &Free));
		}
	}

	// The native methods of the host's own Java classes (stubs/java/mono/android).
	static unsafe class Natives {
		internal static void Register ()
		{
			StreamPeers.Register ();
			Java.Interop.ManagedPeer.Register ();
		}

		internal static void Add (string javaClass, params (string name, string sig, IntPtr fn) [] methods)
		{
			var m = stackalloc JniNativeMethod [methods.Length];
			for (int i = 0; i < methods.Length; i++)
				m [i] = new JniNativeMethod { Name = Marshal.StringToCoTaskMemUTF8 (methods [i].name), Signature = Marshal.StringToCoTaskMemUTF8 (methods [i].sig), FnPtr = methods [i].fn };
			JNIEnv.RegisterNatives (Java.Interop.ManagedPeer.Class (javaClass), m, methods.Length);
		}

		// Runs a call from Java: a managed exception becomes a pending Java exception (the Java
		// one itself when it came from Java).
		internal static T Guard<T> (IntPtr env, Func<T> body)
		{
			Jvm.Env = env;
			try {
				return body ();
			} catch (Exception e) {
				if (e is System.Reflection.TargetInvocationException && e.InnerException != null)
					e = e.InnerException;
				if (e is Java.Lang.Throwable t && t.Handle != IntPtr.Zero)
					JNIEnv.Throw (t.Handle);
				else
					JNIEnv.ThrowNew (e is IOException ? "java/io/IOException" : "java/lang/RuntimeException", e.GetType ().FullName + ": " + e.Message);
				return default;
			}
		}
	}
}
