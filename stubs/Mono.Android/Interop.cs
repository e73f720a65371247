// Stand-in for the Java.Interop part of Mono.Android that the GarleLor binding calls: the type
// registrations, the table of managed peers of Java objects, and the Java peers of managed objects
// that implement Java interfaces (java.lang.reflect.Proxy objects of stubs/java/mono/android/Peer).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.Runtime;

namespace Java.Interop {

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method, AllowMultiple = false)]
	public sealed class JavaTypeParametersAttribute : Attribute {
		public JavaTypeParametersAttribute (string[] typeParameters) { TypeParameters = typeParameters; }
		public string[] TypeParameters { get; }
	}

	public static class TypeManager {
		static readonly object sync = new object ();
		static readonly Dictionary<string, List<Converter<string, Type>>> packages = new Dictionary<string, List<Converter<string, Type>>> ();
		static readonly Dictionary<string, Type> registered = new Dictionary<string, Type> ();

		public static void RegisterPackages (string[] packages, Converter<string, Type>[] lookups)
		{
			lock (sync)
				for (int i = 0; i < packages.Length; i++) {
					if (!TypeManager.packages.TryGetValue (packages [i], out var l))
						TypeManager.packages [packages [i]] = l = new List<Converter<string, Type>> ();
					l.Add (lookups [i]);
				}
		}

		// The managed name of an entry "java/Name:Managed.Name", nested types with '+'; null when
		// no entry names the Java type.
		public static string LookupTypeMapping (string[] mappings, string javaType)
		{
			foreach (var m in mappings) {
				int c = m.IndexOf (':');
				if (c == javaType.Length && string.CompareOrdinal (m, 0, javaType, 0, c) == 0)
					return m.Substring (c + 1).Replace ('/', '+');
			}
			return null;
		}

		// What the Android runtime does at start: each binding assembly registers its packages.
		internal static void RegisterLoadedAssemblies ()
		{
			AppDomain.CurrentDomain.AssemblyLoad += (s, e) => Register (e.LoadedAssembly);
			foreach (var a in AppDomain.CurrentDomain.GetAssemblies ())
				Register (a);
		}

		static readonly HashSet<Assembly> seen = new HashSet<Assembly> ();

		static void Register (Assembly a)
		{
			lock (sync) {
				if (!seen.Add (a) || (a != typeof (TypeManager).Assembly && !a.GetReferencedAssemblies ().Any (n => n.Name == "Mono.Android")))
					return;
				Type[] types;
				try {
					types = a.GetTypes ();
				} catch (ReflectionTypeLoadException e) {
					types = e.Types.Where (t => t != null).ToArray ();
				}
				foreach (var t in types) {
					var r = t.IsInterface ? null : t.GetCustomAttribute<RegisterAttribute> (false);
					if (r != null && !registered.ContainsKey (r.Name))
						registered [r.Name] = t;
				}
			}
			a.GetType ("Java.Interop.__TypeRegistrations")?.GetMethod ("RegisterPackages", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static)?.Invoke (null, null);
		}

		// The type mapped for a Java class: the package registrations first, then [Register] names.
		internal static Type GetJavaToManagedType (string jniName)
		{
			List<Converter<string, Type>> lookups;
			int slash = jniName.LastIndexOf ('/');
			lock (sync)
				packages.TryGetValue (slash < 0 ? "" : jniName.Substring (0, slash), out lookups);
			foreach (var lookup in lookups ?? Enumerable.Empty<Converter<string, Type>> ()) {
				var t = lookup (jniName);
				if (t != null)
					return t;
			}
			return GetManagedType (jniName);
		}

		internal static Type GetManagedType (string jniName)
		{
			lock (sync)
				return registered.TryGetValue (jniName, out var t) ? t : null;
		}
	}

	// Xamarin's helper for the C# events made of a Java add/remove listener pair. The handler is
	// added before Java gets the listener, so what Java hands the listener at once reaches it.
	public static class EventHelper {
		public static void AddEventHandler<TInterface, TImplementor> (ref WeakReference implementor, Func<TImplementor> creator, Action<TInterface> setListener, Action<TImplementor> add)
			where TImplementor : Java.Lang.Object, TInterface
		{
			if (implementor?.Target is TImplementor impl) {
				add (impl);
				return;
			}
			impl = creator ();
			// Xamarin.Android's own EventHelper makes the implementor, calls setListener and only
			// then adds the handler; this stub reverses the last two steps, so a listener that
			// Java calls at once, while setListener runs, already has the handler.
			add (impl);
			setListener (impl);
			implementor = new WeakReference (impl, true);
		}

		public static void RemoveEventHandler<TInterface, TImplementor> (ref WeakReference implementor, Func<TImplementor, bool> empty, Action<TInterface> unsetListener, Action<TImplementor> remove)
			where TImplementor : Java.Lang.Object, TInterface
		{
			if (!(implementor?.Target is TImplementor impl))
				return;
			remove (impl);
			if (!empty (impl))
				return;
			unsetListener (impl);
			implementor = null;
			impl.Dispose ();
		}
	}

	internal static unsafe class ManagedPeer {
		static readonly object sync = new object ();
		// Peers by the Java identity hash of their object; proxies of managed objects are also
		// held strongly, as Java may call them while no managed code does.
		static readonly Dictionary<int, List<WeakReference<Java.Lang.Object>>> peers = new Dictionary<int, List<WeakReference<Java.Lang.Object>>> ();
		static readonly HashSet<Java.Lang.Object> proxied = new HashSet<Java.Lang.Object> ();
		[ThreadStatic] static IntPtr pending_proxy;

		static readonly Dictionary<(string, string, string), IntPtr> methods = new Dictionary<(string, string, string), IntPtr> ();
		static readonly Dictionary<string, IntPtr> classes = new Dictionary<string, IntPtr> ();

		internal static IntPtr Class (string name)
		{
			lock (sync) {
				if (!classes.TryGetValue (name, out var c))
					classes [name] = c = JNIEnv.FindClass (name);
				return c;
			}
		}

		internal static IntPtr Method (string cls, string name, string sig, bool isStatic = false)
		{
			lock (sync)
				if (methods.TryGetValue ((cls, name, sig), out var m))
					return m;
			var id = isStatic ? JNIEnv.GetStaticMethodID (Class (cls), name, sig) : JNIEnv.GetMethodID (Class (cls), name, sig);
			lock (sync)
				methods [(cls, name, sig)] = id;
			return id;
		}

		internal static IntPtr New (string cls, string sig, JValue* args) => JNIEnv.NewObject (Class (cls), Method (cls, "<init>", sig), args);

		internal static bool IsInstance (IntPtr obj, string cls) => JNIEnv.IsInstanceOf (obj, Class (cls));

		internal static string JavaToString (IntPtr obj) => JNIEnv.GetString (JNIEnv.CallObjectMethod (obj, Method ("java/lang/Object", "toString", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);

		internal static int JavaHashCode (IntPtr obj) => JNIEnv.CallIntMethod (obj, Method ("java/lang/Object", "hashCode", "()I"));

		internal static bool JavaEquals (IntPtr a, IntPtr b)
		{
			JValue v = new JValue (b);
			return JNIEnv.CallBooleanMethod (a, Method ("java/lang/Object", "equals", "(Ljava/lang/Object;)Z"), &v);
		}

		static int Identity (IntPtr obj)
		{
			JValue v = new JValue (obj);
			return JNIEnv.CallStaticIntMethod (Class ("java/lang/System"), Method ("java/lang/System", "identityHashCode", "(Ljava/lang/Object;)I", true), &v);
		}

		internal static void Add (Java.Lang.Object peer)
		{
			int id = Identity (peer.Handle);
			bool proxy = pending_proxy != IntPtr.Zero && JNIEnv.IsSameObject (pending_proxy, peer.Handle);
			if (proxy) {
				JNIEnv.DeleteGlobalRef (pending_proxy);
				pending_proxy = IntPtr.Zero;
			}
			lock (sync) {
				if (!peers.TryGetValue (id, out var l))
					peers [id] = l = new List<WeakReference<Java.Lang.Object>> ();
				l.RemoveAll (w => !w.TryGetTarget (out _));
				l.Add (new WeakReference<Java.Lang.Object> (peer));
				if (proxy)
					proxied.Add (peer);
			}
		}

		internal static void Remove (Java.Lang.Object peer)
		{
			int id = Identity (peer.Handle);
			lock (sync) {
				proxied.Remove (peer);
				if (peers.TryGetValue (id, out var l))
					l.RemoveAll (w => !w.TryGetTarget (out var p) || p == peer);
			}
		}

		// The live managed peer of a Java object that is of the given type, if there is one.
		static Java.Lang.Object Peek (IntPtr handle, Type type)
		{
			int id = Identity (handle);
			List<Java.Lang.Object> candidates;
			lock (sync) {
				if (!peers.TryGetValue (id, out var l))
					return null;
				candidates = l.Select (w => w.TryGetTarget (out var p) ? p : null).Where (p => p != null && type.IsInstanceOfType (p)).ToList ();
			}
			return candidates.FirstOrDefault (p => p.Handle != IntPtr.Zero && JNIEnv.IsSameObject (p.Handle, handle));
		}

		// GetObject: the live peer, else a new peer of the type registered for the object's class
		// or its nearest superclass, else of the requested type (its Invoker for an interface).
		internal static IJavaObject GetObject (IntPtr handle, JniHandleOwnership transfer, Type type)
		{
			if (handle == IntPtr.Zero)
				return null;
			var live = Peek (handle, type);
			if (live != null) {
				if (transfer == JniHandleOwnership.TransferLocalRef)
					JNIEnv.DeleteLocalRef (handle);
				return live;
			}
			Type found = null;
			for (IntPtr c = JNIEnv.GetObjectClass (handle); c != IntPtr.Zero; ) {
				var t = TypeManager.GetJavaToManagedType (JNIEnv.GetClassName (c));
				if (t != null && type.IsAssignableFrom (t) && (!t.IsAbstract || Invoker (t, false) != null))
					found = t;
				IntPtr super = found == null ? JNIEnv.GetSuperclass (c) : IntPtr.Zero;
				JNIEnv.DeleteLocalRef (c);
				c = super;
			}
			found ??= type;
			if (found.IsInterface || found.IsAbstract)
				found = Invoker (found);
			if (typeof (Java.Lang.Throwable).IsAssignableFrom (found))
				return Java.Lang.Throwable.FromJava (transfer == JniHandleOwnership.TransferLocalRef ? handle : JNIEnv.NewLocalRef (handle));
			return (IJavaObject) Activator.CreateInstance (found, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object [] { handle, transfer }, null);
		}

		// The Invoker that an interface's [Register] names, or that stands beside an abstract class;
		// an abstract class without one is passed over for its superclass.
		static Type Invoker (Type type, bool required = true)
		{
			var r = type.GetCustomAttribute<RegisterAttribute> (false);
			var name = type.IsInterface && !string.IsNullOrEmpty (r?.Connector) ? r.Connector : type.FullName + "Invoker";
			var invoker = type.Assembly.GetType (name) ?? Type.GetType (name);
			return invoker != null || !required ? invoker : throw new InvalidCastException ("no Invoker for " + type);
		}

		// The Java interfaces (by [Register] name) that a managed type implements.
		static string[] JavaInterfaces (Type type) =>
			type.GetInterfaces ().Select (i => i.GetCustomAttribute<RegisterAttribute> (false)?.Name).Where (n => n != null && n.Contains ('/')).ToArray ();

		// A managed type needs a proxy peer when no Java class of its own stands behind it.
		internal static bool NeedsProxy (Type type) =>
			(JNIEnv.GetJniName (type).StartsWith ("mono/") || JNIEnv.GetJniName (type) == "java/lang/Object") && JavaInterfaces (type).Length > 0;

		internal static IntPtr CreateProxy (Type type)
		{
			var names = JavaInterfaces (type);
			IntPtr array = JNIEnv.NewObjectArray (names.Length, "java/lang/Class");
			for (int i = 0; i < names.Length; i++)
				JNIEnv.SetObjectArrayElement (array, i, Class (names [i]));
			JValue v = new JValue (array);
			IntPtr proxy = JNIEnv.CallStaticObjectMethod (Class ("mono/android/Peer"), Method ("mono/android/Peer", "create", "([Ljava/lang/Class;)Ljava/lang/Object;", true), &v);
			JNIEnv.DeleteLocalRef (array);
			pending_proxy = JNIEnv.NewGlobalRef (proxy);
			return proxy;
		}

		static readonly Dictionary<(Type, string, string), Delegate> handlers = new Dictionary<(Type, string, string), Delegate> ();

		// The handler that the interface method's connector names, e.g.
		// "GetOnResponse_...Handler:Retrofit2.ICallbackInvoker, GarleLor".
		static Delegate Handler (Type type, string name, string sig)
		{
			lock (sync)
				if (handlers.TryGetValue ((type, name, sig), out var d))
					return d;
			foreach (var i in type.GetInterfaces ())
				foreach (var m in i.GetMethods ()) {
					var r = m.GetCustomAttribute<RegisterAttribute> (false);
					if (r == null || r.Name != name || r.Signature != sig)
						continue;
					int colon = r.Connector.IndexOf (':');
					var invoker = colon < 0 ? Invoker (i) : Type.GetType (r.Connector.Substring (colon + 1), true);
					var get = invoker.GetMethod (colon < 0 ? r.Connector : r.Connector.Substring (0, colon), BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
					var d = (Delegate) get.Invoke (null, null);
					lock (sync)
						handlers [(type, name, sig)] = d;
					return d;
				}
			throw new MissingMethodException (type.FullName, name + sig);
		}

		static readonly Dictionary<char, (string box, string unbox, string sig)> primitives = new Dictionary<char, (string, string, string)> {
			{ 'Z', ("java/lang/Boolean", "booleanValue", "Z") },
			{ 'I', ("java/lang/Integer", "intValue", "I") },
			{ 'J', ("java/lang/Long", "longValue", "J") },
			{ 'D', ("java/lang/Double", "doubleValue", "D") },
		};

		// The JNI type codes of a method signature's parameters, then of its return.
		static List<char> Codes (string sig)
		{
			var codes = new List<char> ();
			for (int i = 1; i < sig.Length; i++) {
				if (sig [i] == ')')
					continue;
				int start = i;
				while (sig [i] == '[')
					i++;
				if (sig [i] == 'L')
					i = sig.IndexOf (';', i);
				codes.Add (sig [start] == '[' ? 'L' : sig [start]);
			}
			return codes;
		}

		// Peer.n_invoke: a call of the proxy's interface method reaches the managed object.
		[System.Runtime.InteropServices.UnmanagedCallersOnly]
		static IntPtr Invoke (IntPtr env, IntPtr cls, IntPtr proxy, IntPtr jname, IntPtr jsig, IntPtr args)
		{
			return Natives.Guard (env, () => {
				string name = JNIEnv.GetString (jname, JniHandleOwnership.DoNotTransfer);
				string sig = JNIEnv.GetString (jsig, JniHandleOwnership.DoNotTransfer);
				var target = Peek (proxy, typeof (Java.Lang.Object)) ?? throw new ObjectDisposedException ("the managed peer of this Java object is gone");
				var handler = Handler (target.GetType (), name, sig);
				var codes = Codes (sig);
				var ps = handler.Method.GetParameters ();
				var values = new object [codes.Count + 1];
				values [0] = env;
				values [1] = proxy;
				for (int i = 0; i < codes.Count - 1; i++) {
					IntPtr a = JNIEnv.GetObjectArrayElement (args, i);
					if (codes [i] == 'L') {
						values [i + 2] = a;
						continue;
					}
					var p = primitives [codes [i]];
					IntPtr m = Method (p.box, p.unbox, "()" + p.sig);
					values [i + 2] = codes [i] switch {
						'Z' => JNIEnv.CallBooleanMethod (a, m),
						'I' => JNIEnv.CallIntMethod (a, m),
						'J' => JNIEnv.CallLongMethod (a, m, null),
						_ => (object) JNIEnv.CallDoubleMethod (a, m, null),
					};
					values [i + 2] = Convert.ChangeType (values [i + 2], ps [i + 2].ParameterType);
					JNIEnv.DeleteLocalRef (a);
				}
				object result = handler.DynamicInvoke (values);
				char ret = codes [codes.Count - 1];
				if (ret == 'V')
					return IntPtr.Zero;
				if (ret == 'L')
					return (IntPtr) result;
				var b = primitives [ret];
				JValue v = ret == 'Z' ? new JValue ((bool) result) : ret == 'D' ? new JValue (BitConverter.DoubleToInt64Bits ((double) result)) : new JValue (System.Convert.ToInt64 (result));
				return JNIEnv.CallStaticObjectMethod (Class (b.box), Method (b.box, "valueOf", "(" + b.sig + ")L" + b.box + ";", true), &v);
			});
		}

		internal static void Register ()
		{
			Natives.Add ("mono/android/Peer", ("n_invoke", "(Ljava/lang/Object;Ljava/lang/String;Ljava/lang/String;[Ljava/lang/Object;)Ljava/lang/Object;",
				(IntPtr) (delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) &Invoke));
		}
	}
}
