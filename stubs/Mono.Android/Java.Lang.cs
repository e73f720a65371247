// Stand-in for the java.lang types of Mono.Android that the GarleLor binding calls: managed peers
// of real Java objects of this machine's JVM.
using System;
using Android.Runtime;

namespace Java.Lang {

	[Register ("java/lang/Object", DoNotGenerateAcw = true)]
	public class Object : IJavaObject {
		IntPtr handle;

		// A plain java.lang.Object, or for a managed subclass that implements Java interfaces,
		// a Java peer whose calls reach it (Java.Interop.ManagedPeer).
		public Object ()
		{
			SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
		}

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle != IntPtr.Zero)
				SetHandle (handle, transfer);
		}

		~Object ()
		{
			Dispose (false);
		}

		public IntPtr Handle => handle;

		/// <summary>
		/// Zero in this stub, where Mono.Android's Java.Lang.Object gives the JNI class reference
		/// of java/lang/Object.
		/// </summary>
		protected virtual IntPtr ThresholdClass => IntPtr.Zero;

		protected virtual Type ThresholdType => typeof (Object);

		// Keeps a global reference to the Java object and enters this peer in the peer table.
		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			handle = JNIEnv.NewGlobalRef (value);
			if (transfer == JniHandleOwnership.TransferLocalRef)
				JNIEnv.DeleteLocalRef (value);
			Java.Interop.ManagedPeer.Add (this);
		}

		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			return (T) GetObject (handle, transfer, typeof (T));
		}

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			return GetObject<T> (handle, transfer);
		}

		internal static IJavaObject GetObject (IntPtr handle, JniHandleOwnership transfer, Type type)
		{
			return Java.Interop.ManagedPeer.GetObject (handle, transfer, type);
		}

		public void Dispose ()
		{
			Dispose (true);
			GC.SuppressFinalize (this);
		}

		protected virtual void Dispose (bool disposing)
		{
			if (handle == IntPtr.Zero)
				return;
			Java.Interop.ManagedPeer.Remove (this);
			JNIEnv.DeleteGlobalRef (handle);
			handle = IntPtr.Zero;
		}

		public override string ToString () => handle == IntPtr.Zero ? base.ToString () : Java.Interop.ManagedPeer.JavaToString (handle);

		public override bool Equals (object obj) => obj is IJavaObject o && handle != IntPtr.Zero && Java.Interop.ManagedPeer.JavaEquals (handle, o.Handle);

		public override int GetHashCode () => handle == IntPtr.Zero ? base.GetHashCode () : Java.Interop.ManagedPeer.JavaHashCode (handle);
	}

	[Register ("java/lang/Enum", DoNotGenerateAcw = true)]
	public abstract class Enum : Object {
		protected Enum (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[Register ("java/lang/Number", DoNotGenerateAcw = true)]
	public abstract class Number : Object {
		protected Number (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public int IntValue () => JNIEnv.CallIntMethod (Handle, Java.Interop.ManagedPeer.Method ("java/lang/Number", "intValue", "()I"));
	}

	[Register ("java/lang/Integer", DoNotGenerateAcw = true)]
	public sealed class Integer : Number {
		internal Integer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public unsafe Integer (int value) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			JValue v = new JValue (value);
			SetHandle (Java.Interop.ManagedPeer.New ("java/lang/Integer", "(I)V", &v), JniHandleOwnership.TransferLocalRef);
		}
	}

	[Register ("java/lang/Long", DoNotGenerateAcw = true)]
	public sealed class Long : Number {
		internal Long (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public unsafe Long (long value) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			JValue v = new JValue (value);
			SetHandle (Java.Interop.ManagedPeer.New ("java/lang/Long", "(J)V", &v), JniHandleOwnership.TransferLocalRef);
		}
	}

	[Register ("java/lang/Class", DoNotGenerateAcw = true)]
	public sealed class Class : Object {
		internal Class (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[Register ("java/lang/Cloneable", "", "")]
	public interface ICloneable : IJavaObject {
	}

	// A Java exception as a managed one: its Message is the Java toString(), e.g.
	// "java.lang.IllegalArgumentException: No enum constant ...", and JavaClassName its class.
	[Register ("java/lang/Throwable", DoNotGenerateAcw = true)]
	public class Throwable : System.Exception, IJavaObject {
		IntPtr handle;

		public Throwable (IntPtr handle, JniHandleOwnership transfer) : base (handle == IntPtr.Zero ? null : Java.Interop.ManagedPeer.JavaToString (handle))
		{
			this.handle = JNIEnv.NewGlobalRef (handle);
			if (transfer == JniHandleOwnership.TransferLocalRef)
				JNIEnv.DeleteLocalRef (handle);
			JavaClassName = handle == IntPtr.Zero ? null : JNIEnv.GetClassNameFromInstance (this.handle).Replace ('/', '.');
		}

		public IntPtr Handle => handle;

		public string JavaClassName { get; }

		public void Dispose ()
		{
			JNIEnv.DeleteGlobalRef (handle);
			handle = IntPtr.Zero;
		}

		// The managed type for a pending Java exception: IOException, Exception or Throwable.
		internal static Throwable FromJava (IntPtr local)
		{
			// Only three managed types are chosen here, so a java.io.UnsupportedEncodingException
			// comes back as Java.IO.IOException, with JavaClassName naming the exact class;
			// Mono.Android makes the peer of the most derived bound type instead.
			if (Java.Interop.ManagedPeer.IsInstance (local, "java/io/IOException"))
				return new Java.IO.IOException (local, JniHandleOwnership.TransferLocalRef);
			if (Java.Interop.ManagedPeer.IsInstance (local, "java/lang/Exception"))
				return new Exception (local, JniHandleOwnership.TransferLocalRef);
			return new Throwable (local, JniHandleOwnership.TransferLocalRef);
		}
	}

	[Register ("java/lang/Exception", DoNotGenerateAcw = true)]
	public class Exception : Throwable {
		public Exception (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}
}

namespace Java.Lang.Annotation {
	[Register ("java/lang/annotation/Annotation", "", "")]
	public interface IAnnotation : IJavaObject {
	}
}

namespace Java.Lang.Reflect {
	[Register ("java/lang/reflect/Type", "", "")]
	public interface IType : IJavaObject {
	}
}
