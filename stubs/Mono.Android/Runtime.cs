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
		public static Delegate CreateDelegate (Delegate dlg) => dlg;
	}

	// java.util.List as a managed list of its elements, each as its managed peer: a change to it
	// is made in the Java list first, so a list that Java keeps read-only throws.
	public sealed unsafe class JavaList : System.Collections.ObjectModel.Collection<object> {
		readonly IntPtr list;

		JavaList (IntPtr handle) => list = JNIEnv.NewGlobalRef (handle);

		~JavaList () => JNIEnv.DeleteGlobalRef (list);

		public static IList FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle == IntPtr.Zero)
				return null;
			try {
				var list = new JavaList (handle);
				IntPtr array = JNIEnv.CallObjectMethod (handle, Java.Interop.ManagedPeer.Method ("java/util/List", "toArray", "()[Ljava/lang/Object;"));
				int n = JNIEnv.GetArrayLength (array);
				for (int i = 0; i < n; i++)
					list.Items.Add (JNIEnv.Convert (JNIEnv.GetObjectArrayElement (array, i), JniHandleOwnership.TransferLocalRef, typeof (Java.Lang.Object)));
				JNIEnv.DeleteLocalRef (array);
				return list;
			} finally {
				if (transfer == JniHandleOwnership.TransferLocalRef)
					JNIEnv.DeleteLocalRef (handle);
			}
		}

		// Calls a method of java.util.List that takes an index and, but for remove, an element.
		void Call (string name, string sig, int index, object item = null)
		{
			IntPtr v = JNIEnv.ToLocal (item);
			JValue* args = stackalloc JValue [2];
			args [0] = new JValue (index);
			args [1] = new JValue (v);
			try {
				IntPtr m = Java.Interop.ManagedPeer.Method ("java/util/List", name, sig);
				if (sig.EndsWith ("V"))
					JNIEnv.CallVoidMethod (list, m, args);
				else
					JNIEnv.DeleteLocalRef (JNIEnv.CallObjectMethod (list, m, args));
			} finally {
				JNIEnv.DeleteLocalRef (v);
			}
		}

		protected override void InsertItem (int index, object item)
		{
			Call ("add", "(ILjava/lang/Object;)V", index, item);
			base.InsertItem (index, item);
		}

		protected override void SetItem (int index, object item)
		{
			Call ("set", "(ILjava/lang/Object;)Ljava/lang/Object;", index, item);
			base.SetItem (index, item);
		}

		protected override void RemoveItem (int index)
		{
			Call ("remove", "(I)Ljava/lang/Object;", index);
			base.RemoveItem (index);
		}

		protected override void ClearItems ()
		{
			JNIEnv.CallVoidMethod (list, Java.Interop.ManagedPeer.Method ("java/util/List", "clear", "()V"));
			base.ClearItems ();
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

	// A Java array as a managed list of its elements, of fixed length: setting an element sets it
	// in the Java array too.
	public sealed class JavaArray<T> : System.Collections.ObjectModel.Collection<T> {
		readonly IntPtr array;

		JavaArray (IntPtr handle) : base (new List<T> ((T[]) JNIEnv.GetArray (handle, JniHandleOwnership.DoNotTransfer, typeof (T))))
		{
			array = JNIEnv.NewGlobalRef (handle);
		}

		~JavaArray () => JNIEnv.DeleteGlobalRef (array);

		public static IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle == IntPtr.Zero)
				return null;
			var r = new JavaArray<T> (handle);
			if (transfer == JniHandleOwnership.TransferLocalRef)
				JNIEnv.DeleteLocalRef (handle);
			return r;
		}

		protected override void SetItem (int index, T item)
		{
			IntPtr v = JNIEnv.ToLocal (item);
			JNIEnv.SetObjectArrayElement (array, index, v);
			JNIEnv.DeleteLocalRef (v);
			base.SetItem (index, item);
		}

		protected override void InsertItem (int index, T item) => throw new NotSupportedException ();

		protected override void RemoveItem (int index) => throw new NotSupportedException ();

		protected override void ClearItems () => throw new NotSupportedException ();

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
