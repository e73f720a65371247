// Part of the host stand-in (stubs/Mono.Android), standing in for the Java side of the Android
// runtime: the Java peer of a managed object that implements Java interfaces. Each call of an
// interface method, but for a default one, goes to the managed object through the native n_invoke.
package mono.android;

import java.lang.reflect.InvocationHandler;
import java.lang.reflect.Method;
import java.lang.reflect.Proxy;

public final class Peer implements InvocationHandler {
	// Runs the clean-up of host objects once Java has collected them.
	static final java.lang.ref.Cleaner CLEANER = java.lang.ref.Cleaner.create();

	public static Object create(Class<?>[] interfaces) {
		return Proxy.newProxyInstance(Peer.class.getClassLoader(), interfaces, new Peer());
	}

	public Object invoke(Object proxy, Method m, Object[] args) throws Throwable {
		// A default method of the interface is Java's own, as for a real Java peer.
		if (m.isDefault())
			return InvocationHandler.invokeDefault(proxy, m, args);
		if (m.getDeclaringClass() == Object.class) {
			switch (m.getName()) {
			case "equals": return proxy == args[0];
			case "hashCode": return System.identityHashCode(proxy);
			default: return proxy.getClass().getName() + "@" + Integer.toHexString(System.identityHashCode(proxy));
			}
		}
		StringBuilder sig = new StringBuilder("(");
		for (Class<?> p : m.getParameterTypes())
			sig.append(jni(p));
		sig.append(')').append(jni(m.getReturnType()));
		return n_invoke(proxy, m.getName(), sig.toString(), args == null ? new Object[0] : args);
	}

	static String jni(Class<?> c) {
		if (c.isArray())
			return c.getName().replace('.', '/');
		if (!c.isPrimitive())
			return "L" + c.getName().replace('.', '/') + ";";
		if (c == boolean.class) return "Z";
		if (c == long.class) return "J";
		if (c == void.class) return "V";
		return c.getName().substring(0, 1).toUpperCase();
	}

	static native Object n_invoke(Object proxy, String name, String signature, Object[] args);
}
