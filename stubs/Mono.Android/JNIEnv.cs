// Stand-in for Mono.Android's Android.Runtime.JNIEnv: each member is a thin call of the real JNI
// function of this machine's JVM (Jvm.cs); a Java exception comes back as Java.Lang.Throwable.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;

namespace Android.Runtime {

	public static unsafe class JNIEnv {
		static IntPtr E => Jvm.Env;
		static IntPtr F (int n) => Jvm.Fn (n);
		static IntPtr C (IntPtr r) => Jvm.Checked (r);
		static void C () => Jvm.Check ();

		sealed class Utf8 : IDisposable {
			public readonly IntPtr P;
			public Utf8 (string s) { P = System.Runtime.InteropServices.Marshal.StringToCoTaskMemUTF8 (s); }
			public void Dispose () => System.Runtime.InteropServices.Marshal.FreeCoTaskMem (P);
		}

		// ids and classes

		// The class comes back as a global reference, so callers may keep it in a static.
		public static IntPtr FindClass (string classname)
		{
			using var n = new Utf8 (classname.Replace ('.', '/'));
			IntPtr local = C (((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) F (6)) (E, n.P));
			IntPtr global = NewGlobalRef (local);
			DeleteLocalRef (local);
			return global;
		}

		public static IntPtr FindClass (string classname, ref IntPtr cachedJniClassHandle)
		{
			if (cachedJniClassHandle == IntPtr.Zero)
				cachedJniClassHandle = FindClass (classname);
			return cachedJniClassHandle;
		}

		static IntPtr Id (int fn, IntPtr kls, string name, string sig)
		{
			using var n = new Utf8 (name);
			using var s = new Utf8 (sig);
			return C (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) F (fn)) (E, kls, n.P, s.P));
		}

		public static IntPtr GetMethodID (IntPtr kls, string name, string signature) => Id (33, kls, name, signature);
		public static IntPtr GetFieldID (IntPtr kls, string name, string signature) => Id (94, kls, name, signature);
		public static IntPtr GetStaticMethodID (IntPtr kls, string name, string signature) => Id (113, kls, name, signature);
		public static IntPtr GetStaticFieldID (IntPtr kls, string name, string signature) => Id (144, kls, name, signature);

		// The [Register] name of the type or of its nearest registered base.
		public static string GetJniName (Type type)
		{
			// The search checks the type and then its bases for [Register], so an unregistered
			// type gets the name of its nearest registered base, or java/lang/Object. Mono.Android
			// instead gives a managed type without [Register] a Java name of its own.
			for (var t = type; t != null; t = t.BaseType) {
				var r = t.GetCustomAttribute<RegisterAttribute> (false);
				if (r != null)
					return r.Name;
			}
			return "java/lang/Object";
		}

		// references

		public static IntPtr NewGlobalRef (IntPtr jobject) => jobject == IntPtr.Zero ? IntPtr.Zero : ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) F (21)) (E, jobject);

		public static void DeleteGlobalRef (IntPtr jobject)
		{
			if (jobject != IntPtr.Zero)
				((delegate* unmanaged<IntPtr, IntPtr, void>) F (22)) (E, jobject);
		}

		public static void DeleteLocalRef (IntPtr jobject)
		{
			if (jobject != IntPtr.Zero)
				((delegate* unmanaged<IntPtr, IntPtr, void>) F (23)) (E, jobject);
		}

		internal static IntPtr NewLocalRef (IntPtr jobject) => jobject == IntPtr.Zero ? IntPtr.Zero : ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) F (25)) (E, jobject);

		internal static bool IsSameObject (IntPtr a, IntPtr b) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, byte>) F (24)) (E, a, b) != 0;

		public static IntPtr GetObjectClass (IntPtr jobject) => C (((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) F (31)) (E, jobject));

		internal static IntPtr GetSuperclass (IntPtr kls) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) F (10)) (E, kls);

		public static bool IsInstanceOf (IntPtr obj, IntPtr clazz) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, byte>) F (32)) (E, obj, clazz) != 0;

		// The JNI form of a class's name: java/lang/String, com/automatic/net/ResponsesPublic$Trip.
		internal static string GetClassName (IntPtr kls)
		{
			IntPtr getName = Java.Interop.ManagedPeer.Method ("java/lang/Class", "getName", "()Ljava/lang/String;");
			return GetString (CallObjectMethod (kls, getName), JniHandleOwnership.TransferLocalRef).Replace ('.', '/');
		}

		public static string GetClassNameFromInstance (IntPtr jobject)
		{
			IntPtr cls = GetObjectClass (jobject);
			try {
				return GetClassName (cls);
			} finally {
				DeleteLocalRef (cls);
			}
		}

		public static IntPtr ToLocalJniHandle (IJavaObject value) => value == null ? IntPtr.Zero : NewLocalRef (value.Handle);

		// strings and arrays

		public static IntPtr NewString (string text)
		{
			if (text == null)
				return IntPtr.Zero;
			fixed (char* p = text)
				return C (((delegate* unmanaged<IntPtr, char*, int, IntPtr>) F (163)) (E, p, text.Length));
		}

		public static string GetString (IntPtr value, JniHandleOwnership transfer)
		{
			if (value == IntPtr.Zero)
				return null;
			try {
				int len = ((delegate* unmanaged<IntPtr, IntPtr, int>) F (164)) (E, value);
				var s = new string ('\0', len);
				fixed (char* p = s)
					((delegate* unmanaged<IntPtr, IntPtr, int, int, char*, void>) F (220)) (E, value, 0, len, p);
				return s;
			} finally {
				// Only TransferLocalRef releases the reference here, so a handle passed with
				// TransferGlobalRef stays alive; Mono.Android deletes a global reference passed
				// with that ownership.
				if (transfer == JniHandleOwnership.TransferLocalRef)
					DeleteLocalRef (value);
			}
		}

		internal static int GetArrayLength (IntPtr array) => ((delegate* unmanaged<IntPtr, IntPtr, int>) F (171)) (E, array);
		internal static IntPtr GetObjectArrayElement (IntPtr array, int i) => C (((delegate* unmanaged<IntPtr, IntPtr, int, IntPtr>) F (173)) (E, array, i));
		internal static void SetObjectArrayElement (IntPtr array, int i, IntPtr v) { ((delegate* unmanaged<IntPtr, IntPtr, int, IntPtr, void>) F (174)) (E, array, i, v); C (); }

		internal static IntPtr NewObjectArray (int length, string elementClass) =>
			C (((delegate* unmanaged<IntPtr, int, IntPtr, IntPtr, IntPtr>) F (172)) (E, length, Java.Interop.ManagedPeer.Class (elementClass), IntPtr.Zero));

		public static IntPtr NewArray (byte[] array)
		{
			if (array == null)
				return IntPtr.Zero;
			IntPtr a = C (((delegate* unmanaged<IntPtr, int, IntPtr>) F (176)) (E, array.Length));
			CopyArray (array, a);
			return a;
		}

		public static IntPtr NewArray (string[] array) => NewArray<string> (array);

		public static IntPtr NewArray<T> (T[] array)
		{
			if (array == null)
				return IntPtr.Zero;
			if (typeof (T) == typeof (byte))
				return NewArray ((byte[]) (object) array);
			IntPtr a = NewObjectArray (array.Length, typeof (T) == typeof (string) ? "java/lang/String" : GetJniName (typeof (T)));
			CopyArray (array, a);
			return a;
		}

		public static void CopyArray (IntPtr src, byte[] dest)
		{
			fixed (byte* p = dest)
				((delegate* unmanaged<IntPtr, IntPtr, int, int, byte*, void>) F (200)) (E, src, 0, dest.Length, p);
			C ();
		}

		public static void CopyArray (byte[] src, IntPtr dest)
		{
			fixed (byte* p = src)
				((delegate* unmanaged<IntPtr, IntPtr, int, int, byte*, void>) F (208)) (E, dest, 0, src.Length, p);
			C ();
		}

		public static void CopyArray (IntPtr src, string[] dest) => CopyArray<string> (src, dest);

		public static void CopyArray<T> (IntPtr src, T[] dest)
		{
			// Byte is the only element type copied as a primitive array; any other T goes through
			// Convert as an object reference, while Mono.Android also copies int, long, double and
			// the other primitive arrays.
			if (typeof (T) == typeof (byte)) {
				CopyArray (src, (byte[]) (object) dest);
				return;
			}
			for (int i = 0; i < dest.Length; i++)
				dest [i] = (T) Convert (GetObjectArrayElement (src, i), JniHandleOwnership.TransferLocalRef, typeof (T));
		}

		public static void CopyArray<T> (T[] src, IntPtr dest)
		{
			if (typeof (T) == typeof (byte)) {
				CopyArray ((byte[]) (object) src, dest);
				return;
			}
			for (int i = 0; i < src.Length; i++) {
				IntPtr v = ToLocal (src [i]);
				SetObjectArrayElement (dest, i, v);
				DeleteLocalRef (v);
			}
		}

		public static Array GetArray (IntPtr array_ptr, JniHandleOwnership transfer, Type element_type)
		{
			if (array_ptr == IntPtr.Zero)
				return null;
			try {
				int len = GetArrayLength (array_ptr);
				// Of the primitive element types, only byte is read as a primitive array here; any
				// other type, int or double included, is read element by element through Convert
				// as an object reference. Mono.Android reads every primitive array type directly.
				if (element_type == typeof (byte)) {
					var b = new byte [len];
					CopyArray (array_ptr, b);
					return b;
				}
				var r = Array.CreateInstance (element_type, len);
				for (int i = 0; i < len; i++)
					r.SetValue (Convert (GetObjectArrayElement (array_ptr, i), JniHandleOwnership.TransferLocalRef, element_type), i);
				return r;
			} finally {
				// As in GetString, a TransferGlobalRef array is not released here, unlike in
				// Mono.Android.
				if (transfer == JniHandleOwnership.TransferLocalRef)
					DeleteLocalRef (array_ptr);
			}
		}

		// A Java reference as a managed value of the given type: a string, or a peer.
		internal static object Convert (IntPtr handle, JniHandleOwnership transfer, Type type)
		{
			if (type == typeof (string))
				return GetString (handle, transfer);
			return Java.Lang.Object.GetObject (handle, transfer, type == typeof (object) ? typeof (Java.Lang.Object) : type);
		}

		// A managed value as a new local reference: peers, strings and boxed numbers.
		internal static IntPtr ToLocal (object value)
		{
			switch (value) {
			case null: return IntPtr.Zero;
			case IJavaObject o: return NewLocalRef (o.Handle);
			case string s: return NewString (s);
			case int i: return NewLocalRef (new Java.Lang.Integer (i).Handle);
			case long l: return NewLocalRef (new Java.Lang.Long (l).Handle);
			default: throw new ArgumentException ("no Java form for " + value.GetType ());
			}
		}

		// fields

		public static IntPtr GetObjectField (IntPtr jobject, IntPtr jfieldID) => C (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr>) F (95)) (E, jobject, jfieldID));
		public static bool GetBooleanField (IntPtr jobject, IntPtr jfieldID) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, byte>) F (96)) (E, jobject, jfieldID) != 0;
		public static int GetIntField (IntPtr jobject, IntPtr jfieldID) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, int>) F (100)) (E, jobject, jfieldID);
		public static long GetLongField (IntPtr jobject, IntPtr jfieldID) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, long>) F (101)) (E, jobject, jfieldID);
		public static double GetDoubleField (IntPtr jobject, IntPtr jfieldID) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, double>) F (103)) (E, jobject, jfieldID);
		public static IntPtr GetStaticObjectField (IntPtr jclass, IntPtr jfieldID) => C (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr>) F (145)) (E, jclass, jfieldID));

		public static void SetField (IntPtr jobject, IntPtr jfieldID, IntPtr val) { ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, void>) F (104)) (E, jobject, jfieldID, val); C (); }
		public static void SetField (IntPtr jobject, IntPtr jfieldID, bool val) { ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, byte, void>) F (105)) (E, jobject, jfieldID, (byte) (val ? 1 : 0)); C (); }
		public static void SetField (IntPtr jobject, IntPtr jfieldID, int val) { ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, int, void>) F (109)) (E, jobject, jfieldID, val); C (); }
		public static void SetField (IntPtr jobject, IntPtr jfieldID, long val) { ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, long, void>) F (110)) (E, jobject, jfieldID, val); C (); }
		public static void SetField (IntPtr jobject, IntPtr jfieldID, double val) { ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, double, void>) F (112)) (E, jobject, jfieldID, val); C (); }

		// creation. The (class, constructor) forms allocate first and run the constructor in
		// FinishCreateInstance, once the managed peer holds the handle. The forms by type or name
		// make the whole object at once, so their FinishCreateInstance has nothing left to do.

		internal static IntPtr AllocObject (IntPtr jclass) => C (((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) F (27)) (E, jclass));

		internal static IntPtr NewObject (IntPtr jclass, IntPtr ctor, JValue* args) => C (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, IntPtr>) F (30)) (E, jclass, ctor, args));

		public static IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId, JValue* constructorParameters) => AllocObject (jclass);

		public static IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId, params JValue[] constructorParameters) => AllocObject (jclass);

		public static void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId, JValue* constructorParameters)
		{
			CallNonvirtualVoidMethod (instance, jclass, constructorId, constructorParameters);
		}

		public static void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId, params JValue[] constructorParameters)
		{
			fixed (JValue* p = constructorParameters)
				CallNonvirtualVoidMethod (instance, jclass, constructorId, p);
		}

		public static IntPtr StartCreateInstance (Type type, string jniCtorSignature, JValue* constructorParameters)
		{
			return StartCreateInstance (GetJniName (type), jniCtorSignature, constructorParameters, type);
		}

		public static IntPtr StartCreateInstance (Type type, string jniCtorSignature, params JValue[] constructorParameters)
		{
			fixed (JValue* p = constructorParameters)
				return StartCreateInstance (type, jniCtorSignature, p);
		}

		// A name that is a managed type's own (an Implementor's mono/... name) gives that type's
		// Java peer: a proxy of the Java interfaces it implements.
		public static IntPtr StartCreateInstance (string jniClassName, string jniCtorSignature, params JValue[] constructorParameters)
		{
			fixed (JValue* p = constructorParameters)
				return StartCreateInstance (jniClassName, jniCtorSignature, p, null);
		}

		static IntPtr StartCreateInstance (string jniClassName, string sig, JValue* args, Type type)
		{
			type ??= Java.Interop.TypeManager.GetManagedType (jniClassName);
			if (type != null && Java.Interop.ManagedPeer.NeedsProxy (type))
				return Java.Interop.ManagedPeer.CreateProxy (type);
			return Java.Interop.ManagedPeer.New (jniClassName, sig, args);
		}

		public static void FinishCreateInstance (IntPtr instance, string jniCtorSignature, JValue* constructorParameters)
		{
		}

		public static void FinishCreateInstance (IntPtr instance, string jniCtorSignature, params JValue[] constructorParameters)
		{
		}

		// calls

		static JValue* None => null;

		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod) => CallObjectMethod (jobject, jmethod, None);
		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => C (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, IntPtr>) F (36)) (E, jobject, jmethod, parms));
		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod) => CallBooleanMethod (jobject, jmethod, None);
		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) { var r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, byte>) F (39)) (E, jobject, jmethod, parms); C (); return r != 0; }
		public static int CallIntMethod (IntPtr jobject, IntPtr jmethod) => CallIntMethod (jobject, jmethod, None);
		public static int CallIntMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) { var r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, int>) F (51)) (E, jobject, jmethod, parms); C (); return r; }
		internal static long CallLongMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) { var r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, long>) F (54)) (E, jobject, jmethod, parms); C (); return r; }
		internal static double CallDoubleMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) { var r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, double>) F (60)) (E, jobject, jmethod, parms); C (); return r; }
		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod) => CallVoidMethod (jobject, jmethod, None);
		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) { ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, void>) F (63)) (E, jobject, jmethod, parms); C (); }

		public static IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => CallNonvirtualObjectMethod (jobject, jclass, jmethod, None);
		public static IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => C (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, JValue*, IntPtr>) F (66)) (E, jobject, jclass, jmethod, parms));
		public static bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => CallNonvirtualBooleanMethod (jobject, jclass, jmethod, None);
		public static bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { var r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, JValue*, byte>) F (69)) (E, jobject, jclass, jmethod, parms); C (); return r != 0; }
		public static int CallNonvirtualIntMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => CallNonvirtualIntMethod (jobject, jclass, jmethod, None);
		public static int CallNonvirtualIntMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { var r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, JValue*, int>) F (81)) (E, jobject, jclass, jmethod, parms); C (); return r; }
		public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => CallNonvirtualVoidMethod (jobject, jclass, jmethod, None);
		public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, JValue*, void>) F (93)) (E, jobject, jclass, jmethod, parms); C (); }

		public static IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod) => CallStaticObjectMethod (jclass, jmethod, None);
		public static IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) => C (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, IntPtr>) F (116)) (E, jclass, jmethod, parms));
		public static IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) return CallStaticObjectMethod (jclass, jmethod, p); }
		public static int CallStaticIntMethod (IntPtr jclass, IntPtr jmethod) => CallStaticIntMethod (jclass, jmethod, None);
		public static int CallStaticIntMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) { var r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, int>) F (131)) (E, jclass, jmethod, parms); C (); return r; }
		public static int CallStaticIntMethod (IntPtr jclass, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) return CallStaticIntMethod (jclass, jmethod, p); }
		public static void CallStaticVoidMethod (IntPtr jclass, IntPtr jmethod) => CallStaticVoidMethod (jclass, jmethod, None);
		public static void CallStaticVoidMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) { ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, void>) F (143)) (E, jclass, jmethod, parms); C (); }
		public static void CallStaticVoidMethod (IntPtr jclass, IntPtr jmethod, params JValue[] parms) { fixed (JValue* p = parms) CallStaticVoidMethod (jclass, jmethod, p); }

		internal static void Throw (IntPtr throwable) => ((delegate* unmanaged<IntPtr, IntPtr, int>) F (13)) (E, throwable);

		internal static void ThrowNew (string className, string message)
		{
			using var m = new Utf8 (message);
			((delegate* unmanaged<IntPtr, IntPtr, IntPtr, int>) F (14)) (E, Java.Interop.ManagedPeer.Class (className), m.P);
		}

		internal static void RegisterNatives (IntPtr jclass, JniNativeMethod* methods, int count)
		{
			((delegate* unmanaged<IntPtr, IntPtr, JniNativeMethod*, int, int>) F (215)) (E, jclass, methods, count);
			C ();
		}
	}

	internal struct JniNativeMethod { public IntPtr Name; public IntPtr Signature; public IntPtr FnPtr; }
}
