// Stand-in: the in-process "Java side" the Android runtime stand-in talks to instead of a Java VM.
// A handle table of Java objects, managed peers by handle, and a table of Java method bodies keyed by
// Java class and "name.(signature)". See README-stub.txt for how to register a body.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.Runtime;
using Java.Interop;

namespace JavaSide
{
	/// <summary>A Java method body: gets the call, answers the Java value of the return type (or null).</summary>
	public delegate object JavaBody (JavaCall call);

	/// <summary>One Java object on the fake Java side.</summary>
	public sealed partial class JavaObject
	{
		public IntPtr Handle { get; internal set; }
		public string ClassName { get; }
		/// <summary>Instance fields (static fields live in the class object's Fields).</summary>
		public Dictionary<string, object> Fields { get; } = new Dictionary<string, object> ();
		/// <summary>String value, array (object[]), list/set (List&lt;object&gt;), map (Dictionary), boxed number, or class name of a class object.</summary>
		public object Value { get; set; }
		/// <summary>The managed peer bound to this object, if any.</summary>
		public object Peer { get; internal set; }

		internal JavaObject (string className)
		{
			ClassName = className;
		}

		public object this [string field] {
			get { return Fields.TryGetValue (field, out var v) ? v : null; }
			set { Fields [field] = value; }
		}

		public override string ToString () => ClassName + "@" + Handle.ToString ("x");
	}

	/// <summary>A call as a Java method body sees it.</summary>
	public sealed partial class JavaCall
	{
		public JavaObject This { get; internal set; }
		public string ClassName { get; internal set; }
		public string Name { get; internal set; }
		public string Signature { get; internal set; }
		public object [] Args { get; internal set; }

		public string String (int i) => Args [i] as string;
		public JavaObject Object (int i) => Args [i] as JavaObject;
		public bool Boolean (int i) => Args [i] is bool b && b;
		public int Int32 (int i) => Args [i] == null ? 0 : Convert.ToInt32 (Args [i]);
		public long Int64 (int i) => Args [i] == null ? 0 : Convert.ToInt64 (Args [i]);
		/// <summary>The managed peer of argument i (created if Java made the object).</summary>
		public T Peer<T> (int i) where T : class, IJavaObject
			=> Args [i] is JavaObject o ? Java.Lang.Object.GetObject<T> (o.Handle, JniHandleOwnership.DoNotTransfer) : null;
	}

	/// <summary>The fake Java VM: handles, peers, classes, method bodies and dispatch.</summary>
	public static partial class JavaVm
	{
		static readonly object gate = new object ();
		static readonly Dictionary<IntPtr, JavaObject> objects = new Dictionary<IntPtr, JavaObject> ();
		static readonly Dictionary<string, JavaObject> classes = new Dictionary<string, JavaObject> ();
		static readonly Dictionary<string, JavaBody> bodies = new Dictionary<string, JavaBody> ();
		static readonly List<string> method_ids = new List<string> { null };
		static long next_handle = 0x1000;

		public const string ObjectClass = "java/lang/Object";
		public const string StringClass = "java/lang/String";

		// ---- objects and handles ----

		/// <summary>Creates a Java object of the class (no constructor body runs).</summary>
		public static JavaObject New (string className, object value = null)
		{
			var o = new JavaObject (className) { Value = value };
			lock (gate) {
				next_handle += 8;
				o.Handle = new IntPtr (next_handle);
				objects [o.Handle] = o;
			}
			return o;
		}

		/// <summary>Creates a Java object and runs its constructor body for the signature, if one is registered.</summary>
		public static JavaObject NewObject (string className, string signature, params object [] args)
		{
			var o = New (className);
			if (TryGetBody (className, "<init>." + signature, out var body))
				body (new JavaCall { This = o, ClassName = className, Name = "<init>", Signature = signature, Args = args });
			return o;
		}

		public static JavaObject Get (IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return null;
			lock (gate) {
				if (objects.TryGetValue (handle, out var o))
					return o;
			}
			throw new ArgumentException ("Not a live Java reference: 0x" + handle.ToString ("x"), nameof (handle));
		}

		/// <summary>Drops a reference: strings and arrays are values and go away; objects stay while anything may hold them.</summary>
		public static void DeleteRef (IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return;
			lock (gate) {
				if (objects.TryGetValue (handle, out var o) && o.Peer == null && (o.ClassName == StringClass || o.ClassName.StartsWith ("[", StringComparison.Ordinal)))
					objects.Remove (handle);
			}
		}

		// ---- peers ----

		internal static void Bind (IntPtr handle, object peer)
		{
			var o = Get (handle);
			if (o != null && o.Peer == null)
				o.Peer = peer;
		}

		internal static void Unbind (IntPtr handle, object peer)
		{
			if (handle == IntPtr.Zero)
				return;
			lock (gate) {
				if (objects.TryGetValue (handle, out var o) && ReferenceEquals (o.Peer, peer))
					o.Peer = null;
			}
		}

		/// <summary>The managed peer of a handle, created for the most derived managed type assignable to <paramref name="target"/>.</summary>
		public static object GetPeer (IntPtr handle, Type target)
		{
			var o = Get (handle);
			if (o == null)
				return null;
			if (o.Peer != null && target.IsInstanceOfType (o.Peer))
				return o.Peer;
			Type type = null;
			foreach (var name in ClassChain (o.ClassName)) {
				var t = ManagedTypeFor (name);
				if (t != null && target.IsAssignableFrom (t)) {
					type = t;
					break;
				}
			}
			type ??= target;
			if (type.IsInterface || type.IsAbstract)
				type = InvokerFor (type) ?? throw new InvalidCastException ("No invoker for " + type.FullName);
			var ctor = type.GetConstructor (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new [] { typeof (IntPtr), typeof (JniHandleOwnership) }, null)
				?? throw new MissingMethodException (type.FullName + "(IntPtr, JniHandleOwnership)");
			try {
				return ctor.Invoke (new object [] { handle, JniHandleOwnership.DoNotTransfer });
			} catch (TargetInvocationException e) when (e.InnerException != null) {
				throw e.InnerException;
			}
		}

		static Type InvokerFor (Type type)
		{
			var reg = type.GetCustomAttribute<RegisterAttribute> (false);
			var names = new List<string> ();
			if (!string.IsNullOrEmpty (reg?.Connector))
				names.Add (reg.Connector.Split (',') [0].Trim ().Replace ('/', '+'));
			names.Add (type.FullName + "Invoker");
			foreach (var n in names) {
				var t = type.Assembly.GetType (n);
				if (t != null && type.IsAssignableFrom (t) && !t.IsAbstract)
					return t;
			}
			return null;
		}

		// ---- classes and managed types ----

		public static JavaObject FindClass (string className)
		{
			lock (gate) {
				if (!classes.TryGetValue (className, out var c)) {
					c = New ("java/lang/Class", className);
					classes [className] = c;
				}
				return c;
			}
		}

		/// <summary>The class, then its superclasses and interfaces, ending at java/lang/Object.</summary>
		public static IEnumerable<string> ClassChain (string className)
		{
			var seen = new HashSet<string> ();
			var queue = new Queue<string> ();
			queue.Enqueue (className);
			while (queue.Count > 0) {
				var name = queue.Dequeue ();
				if (name == ObjectClass || !seen.Add (name))
					continue;
				yield return name;
				foreach (var s in SupersOf (name))
					queue.Enqueue (s);
			}
			yield return ObjectClass;
		}

		static IEnumerable<string> SupersOf (string className)
		{
			var t = ManagedTypeFor (className);
			if (t == null)
				return Array.Empty<string> ();
			var list = new List<string> ();
			for (var b = t.BaseType; b != null; b = b.BaseType) {
				var r = b.GetCustomAttribute<RegisterAttribute> (false);
				if (r != null) {
					list.Add (r.Name);
					break;
				}
			}
			foreach (var i in t.GetInterfaces ()) {
				var r = i.GetCustomAttribute<RegisterAttribute> (false);
				if (r != null)
					list.Add (r.Name);
			}
			return list;
		}

		static readonly Dictionary<string, Type> type_cache = new Dictionary<string, Type> ();
		static readonly Dictionary<string, Type> register_index = new Dictionary<string, Type> ();
		static readonly HashSet<Assembly> scanned = new HashSet<Assembly> ();
		// Not the VM's gate: an assembly whose module initializer registers bodies may be loading on another thread while this scans it.
		static readonly object types_gate = new object ();

		/// <summary>The managed peer type bound to a Java class name: the parts' __TypeRegistrations tables first, then [Register] names.</summary>
		public static Type ManagedTypeFor (string className)
		{
			lock (types_gate) {
				ScanAssemblies ();
				if (type_cache.TryGetValue (className, out var cached))
					return cached;
				var t = Android.Runtime.TypeManager.GetJavaToManagedType (className);
				if (t == null)
					register_index.TryGetValue (className, out t);
				type_cache [className] = t;
				return t;
			}
		}

		static void ScanAssemblies ()
		{
			foreach (var asm in AppDomain.CurrentDomain.GetAssemblies ()) {
				if (asm.IsDynamic || !scanned.Add (asm))
					continue;
				if (asm != typeof (JavaVm).Assembly && !asm.GetReferencedAssemblies ().Any (a => a.Name == "Mono.Android"))
					continue;
				type_cache.Clear ();
				Type [] types;
				try {
					types = asm.GetTypes ();
				} catch (ReflectionTypeLoadException e) {
					types = e.Types.Where (x => x != null).ToArray ();
				}
				foreach (var t in types) {
					var r = t.GetCustomAttribute<RegisterAttribute> (false);
					if (r == null || r.Name.IndexOf ('/') < 0)
						continue;
					if (register_index.TryGetValue (r.Name, out var had) && !had.Name.EndsWith ("Invoker", StringComparison.Ordinal))
						continue;
					register_index [r.Name] = t;
				}
				// What the Android runtime does once per assembly: run its type registrations.
				var reg = asm.GetType ("Java.Interop.__TypeRegistrations");
				reg?.GetMethod ("RegisterPackages", BindingFlags.Public | BindingFlags.Static)?.Invoke (null, null);
			}
		}

		/// <summary>The Java class name a managed type stands for (nearest [Register] class up its bases).</summary>
		public static string JavaClassOf (Type type)
		{
			for (var t = type; t != null; t = t.BaseType) {
				var r = t.GetCustomAttribute<RegisterAttribute> (false);
				if (r != null && r.Name.IndexOf ('/') >= 0)
					return r.Name;
			}
			return ObjectClass;
		}

		public static bool IsInstanceOf (JavaObject o, string className)
		{
			if (o == null)
				return false;
			if (ClassChain (o.ClassName).Contains (className))
				return true;
			var t = ManagedTypeFor (className);
			return t != null && o.Peer != null && t.IsInstanceOfType (o.Peer);
		}

		// ---- bodies ----

		/// <summary>Registers the Java body of <paramref name="nameAndSignature"/> ("name.(sig)ret", "&lt;init&gt;.(sig)V") on a class.</summary>
		public static void Register (string className, string nameAndSignature, JavaBody body)
		{
			lock (gate)
				bodies [className + "#" + nameAndSignature] = body;
		}

		public static bool TryGetBody (string className, string nameAndSignature, out JavaBody body)
		{
			lock (gate)
				return bodies.TryGetValue (className + "#" + nameAndSignature, out body);
		}

		internal static IntPtr MethodId (string name, string signature)
		{
			var key = name + "." + signature;
			lock (gate) {
				var i = method_ids.IndexOf (key);
				if (i < 0) {
					method_ids.Add (key);
					i = method_ids.Count - 1;
				}
				return new IntPtr (i);
			}
		}

		internal static string MethodOf (IntPtr id)
		{
			lock (gate)
				return method_ids [(int) id];
		}

		/// <summary>
		/// A call from managed code into Java. <paramref name="self"/> is null for static calls;
		/// <paramref name="startClass"/> is where lookup starts (the receiver's class for virtual calls).
		/// </summary>
		public static object Dispatch (JavaObject self, string startClass, string encodedMember, object [] args)
		{
			int dot = encodedMember.IndexOf ('.');
			string name = encodedMember.Substring (0, dot), sig = encodedMember.Substring (dot + 1);
			foreach (var cls in ClassChain (startClass)) {
				if (TryGetBody (cls, encodedMember, out var body))
					return body (new JavaCall { This = self, ClassName = cls, Name = name, Signature = sig, Args = args });
			}
			var store = self?.Fields ?? FindClass (startClass).Fields;
			var ret = JniSignature.ReturnType (sig);
			if (name.Length > 3 && name.StartsWith ("set", StringComparison.Ordinal) && args.Length == 1 && ret == "V") {
				store [Decapitalize (name.Substring (3))] = args [0];
				return null;
			}
			string prop = null;
			if (args.Length == 0 && ret != "V") {
				if (name.Length > 3 && name.StartsWith ("get", StringComparison.Ordinal))
					prop = name.Substring (3);
				else if (name.Length > 2 && name.StartsWith ("is", StringComparison.Ordinal))
					prop = name.Substring (2);
			}
			if (prop != null && store.TryGetValue (Decapitalize (prop), out var value))
				return value;
			return JniSignature.Default (ret);
		}

		/// <summary>
		/// Java calling a method on <paramref name="target"/>: a managed implementation of it (implementor,
		/// callback class) wins; otherwise the Java bodies, bean fields, default.
		/// </summary>
		public static object CallMethod (JavaObject target, string name, string signature, params object [] args)
		{
			if (target == null)
				throw new NullReferenceException ("Java call of " + name + " on null");
			var peer = target.Peer;
			if (peer != null && IsManagedImplementation (peer.GetType ())) {
				var m = FindRegisteredMethod (peer.GetType (), name, signature);
				if (m != null) {
					var ps = m.GetParameters ();
					var margs = new object [ps.Length];
					for (int i = 0; i < ps.Length; i++)
						margs [i] = FromJava (i < args.Length ? args [i] : null, ps [i].ParameterType);
					object r;
					try {
						r = m.Invoke (peer, margs);
					} catch (TargetInvocationException e) when (e.InnerException != null) {
						throw e.InnerException;
					}
					return ToJava (r);
				}
			}
			return Dispatch (target, target.ClassName, name + "." + signature, args);
		}

		/// <summary>Static Java method call (bodies, static bean fields, default).</summary>
		public static object CallStatic (string className, string name, string signature, params object [] args)
			=> Dispatch (null, className, name + "." + signature, args);

		static bool IsManagedImplementation (Type t)
		{
			var r = t.GetCustomAttribute<RegisterAttribute> (false);
			return r == null || !r.DoNotGenerateAcw;
		}

		static MethodInfo FindRegisteredMethod (Type type, string name, string signature)
		{
			foreach (var iface in type.GetInterfaces ()) {
				foreach (var im in iface.GetMethods ()) {
					var r = im.GetCustomAttribute<RegisterAttribute> (false);
					if (r == null || r.Name != name || r.Signature != signature)
						continue;
					var map = type.GetInterfaceMap (iface);
					int i = Array.IndexOf (map.InterfaceMethods, im);
					return i >= 0 ? map.TargetMethods [i] : im;
				}
			}
			// A virtual Java method overridden in managed code: Invoke dispatches to the override.
			for (var t = type; t != null; t = t.BaseType) {
				foreach (var m in t.GetMethods (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)) {
					var r = m.GetCustomAttribute<RegisterAttribute> (false);
					if (r != null && r.Name == name && r.Signature == signature && m.IsVirtual)
						return m;
				}
			}
			return null;
		}

		// ---- value conversion ----

		/// <summary>A Java value (null, primitive, string or JavaObject) for a JNI argument of the descriptor.</summary>
		internal static object Decode (string descriptor, JniArgumentValue v)
		{
			switch (descriptor [0]) {
			case 'Z': return v.z;
			case 'B': return v.b;
			case 'C': return v.c;
			case 'S': return v.s;
			case 'I': return v.i;
			case 'J': return v.j;
			case 'F': return v.f;
			case 'D': return v.d;
			default: return FromHandle (v.l);
			}
		}

		internal static object FromHandle (IntPtr handle)
		{
			var o = Get (handle);
			if (o != null && o.ClassName == StringClass)
				return (string) o.Value;
			return o;
		}

		/// <summary>A JNI handle for a Java value (strings get a fresh Java string).</summary>
		public static IntPtr ToHandle (object javaValue)
		{
			var j = ToJava (javaValue);
			if (j == null)
				return IntPtr.Zero;
			if (j is string s)
				return New (StringClass, s).Handle;
			if (j is JavaObject o)
				return o.Handle;
			return New (BoxClass (j), j).Handle;
		}

		static string BoxClass (object v) => v switch {
			bool => "java/lang/Boolean",
			int => "java/lang/Integer",
			long => "java/lang/Long",
			double => "java/lang/Double",
			float => "java/lang/Float",
			_ => ObjectClass,
		};

		/// <summary>Managed value to Java value.</summary>
		public static object ToJava (object managed)
		{
			switch (managed) {
			case null: return null;
			case JavaObject o: return o;
			case string s: return s;
			case IJavaObject p: return Get (p.Handle);
			case Enum e: return Convert.ToInt32 (e);
			case IDictionary d: {
				var map = new Dictionary<object, object> ();
				foreach (DictionaryEntry kv in d)
					map [ToJava (kv.Key)] = ToJava (kv.Value);
				return New ("java/util/HashMap", map);
			}
			case IEnumerable e when managed is not Array: {
				var list = new List<object> ();
				foreach (var x in e)
					list.Add (ToJava (x));
				return New (managed.GetType ().Name.Contains ("Set") ? "java/util/HashSet" : "java/util/ArrayList", list);
			}
			case Array a: {
				var arr = new object [a.Length];
				for (int i = 0; i < a.Length; i++)
					arr [i] = ToJava (a.GetValue (i));
				return New ("[Ljava/lang/Object;", arr);
			}
			default: return managed;
			}
		}

		/// <summary>Java value to a managed value of <paramref name="type"/>.</summary>
		public static object FromJava (object javaValue, Type type)
		{
			if (javaValue == null)
				return type.IsValueType ? Activator.CreateInstance (type) : null;
			if (type == typeof (string))
				return javaValue is JavaObject so ? so.Value as string : javaValue as string ?? javaValue.ToString ();
			if (type.IsEnum)
				return Enum.ToObject (type, Convert.ToInt32 (javaValue is JavaObject eo ? eo.Value : javaValue));
			if (type.IsPrimitive)
				return Convert.ChangeType (javaValue is JavaObject bo ? bo.Value : javaValue, type);
			if (javaValue is JavaObject o) {
				if (typeof (IJavaObject).IsAssignableFrom (type) || type == typeof (object))
					return GetPeer (o.Handle, type == typeof (object) ? typeof (Java.Lang.Object) : type);
				if (type.IsArray && o.Value is object [] arr) {
					var et = type.GetElementType ();
					var res = Array.CreateInstance (et, arr.Length);
					for (int i = 0; i < arr.Length; i++)
						res.SetValue (FromJava (arr [i], et), i);
					return res;
				}
				if (type.IsGenericType && o.Value is Dictionary<object, object> map) {
					var ga = type.GetGenericArguments ();
					var d = (IDictionary) Activator.CreateInstance (typeof (Dictionary<,>).MakeGenericType (ga));
					foreach (var kv in map)
						d [FromJava (kv.Key, ga [0])] = FromJava (kv.Value, ga [1]);
					return d;
				}
				if (type.IsGenericType && o.Value is List<object> items) {
					var et = type.GetGenericArguments () [0];
					var listType = o.ClassName == "java/util/HashSet" && type.IsAssignableFrom (typeof (HashSet<>).MakeGenericType (et))
						? typeof (HashSet<>).MakeGenericType (et) : typeof (List<>).MakeGenericType (et);
					var l = Activator.CreateInstance (listType);
					var add = listType.GetMethod ("Add");
					foreach (var x in items)
						add.Invoke (l, new [] { FromJava (x, et) });
					return l;
				}
			}
			return javaValue;
		}

		internal static string Decapitalize (string s) => s.Length == 0 ? s : char.ToLowerInvariant (s [0]) + s.Substring (1);
	}

	/// <summary>Reads JNI method signatures such as "(Ljava/lang/String;I)Z".</summary>
	public static partial class JniSignature
	{
		public static List<string> Parameters (string signature)
		{
			var list = new List<string> ();
			int i = signature.IndexOf ('(') + 1;
			while (i < signature.Length && signature [i] != ')') {
				int start = i;
				while (signature [i] == '[')
					i++;
				if (signature [i] == 'L')
					i = signature.IndexOf (';', i);
				i++;
				list.Add (signature.Substring (start, i - start));
			}
			return list;
		}

		public static string ReturnType (string signature) => signature.Substring (signature.IndexOf (')') + 1);

		/// <summary>The class named by an object descriptor ("Lcom/x/Foo;" → "com/x/Foo").</summary>
		public static string ClassOf (string descriptor)
			=> descriptor.StartsWith ("L", StringComparison.Ordinal) ? descriptor.Substring (1, descriptor.Length - 2) : descriptor;

		public static object Default (string descriptor)
		{
			switch (descriptor [0]) {
			case 'Z': return false;
			case 'B': return (sbyte) 0;
			case 'C': return '\0';
			case 'S': return (short) 0;
			case 'I': return 0;
			case 'J': return 0L;
			case 'F': return 0f;
			case 'D': return 0d;
			default: return null;
			}
		}

		internal static unsafe object [] DecodeArguments (string signature, JniArgumentValue* args)
		{
			var ps = Parameters (signature);
			var values = new object [ps.Count];
			for (int i = 0; i < ps.Count; i++)
				values [i] = args == null ? null : JavaVm.Decode (ps [i], args [i]);
			return values;
		}
	}
}
