// Stand-in for Android.Runtime (part of the Android runtime, Mono.Android): JNIEnv, JValue, the
// binding attributes, the type manager and the Java collection marshallers, over the in-process
// Java side (JavaSide.cs).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Java.Interop;
using JavaSide;

namespace Android.Runtime
{
	public enum JniHandleOwnership
	{
		DoNotTransfer = 0,
		TransferLocalRef = 1,
		TransferGlobalRef = 2,
	}

	public partial interface IJavaObject : IDisposable
	{
		IntPtr Handle { get; }
	}

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Constructor | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Enum | AttributeTargets.Struct, AllowMultiple = false)]
	public sealed partial class RegisterAttribute : Attribute
	{
		public string Name { get; }
		public string Signature { get; set; }
		public string Connector { get; set; }
		public bool DoNotGenerateAcw { get; set; }

		public RegisterAttribute (string name)
		{
			Name = name;
		}

		public RegisterAttribute (string name, string signature, string connector)
		{
			Name = name;
			Signature = signature;
			Connector = connector;
		}
	}

	[AttributeUsage (AttributeTargets.Parameter | AttributeTargets.ReturnValue)]
	public sealed partial class GeneratedEnumAttribute : Attribute
	{
	}

	[AttributeUsage (AttributeTargets.Parameter | AttributeTargets.ReturnValue | AttributeTargets.Property | AttributeTargets.Field)]
	public sealed partial class IntDefAttribute : Attribute
	{
		public string Type { get; set; }
		public string [] Fields { get; set; }
		public bool Flag { get; set; }
	}

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface)]
	public partial class AnnotationAttribute : Attribute
	{
		public string JavaName { get; }

		public AnnotationAttribute (string javaName)
		{
			JavaName = javaName;
		}
	}

	public partial class XAPeerMembers : JniPeerMembers
	{
		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType)
			: base (jniPeerTypeName, managedPeerType)
		{
		}

		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType, bool isInterface)
			: base (jniPeerTypeName, managedPeerType, isInterface)
		{
		}
	}

	/// <summary>Old-style JNI argument (invokers): the same 8-byte union as JniArgumentValue.</summary>
	[StructLayout (LayoutKind.Explicit)]
	public partial struct JValue
	{
		[FieldOffset (0)] internal JniArgumentValue value;

		public JValue (bool value) { this.value = new JniArgumentValue (value); }
		public JValue (int value) { this.value = new JniArgumentValue (value); }
		public JValue (long value) { this.value = new JniArgumentValue (value); }
		public JValue (double value) { this.value = new JniArgumentValue (value); }
		public JValue (IntPtr value) { this.value = new JniArgumentValue (value); }
		public JValue (IJavaObject value) { this.value = new JniArgumentValue (value == null ? IntPtr.Zero : value.Handle); }
	}

	/// <summary>Maps Java packages to the lookups the binding assemblies register (their __TypeRegistrations).</summary>
	public static partial class TypeManager
	{
		static readonly Dictionary<string, List<Converter<string, Type>>> packages = new Dictionary<string, List<Converter<string, Type>>> ();

		public static void RegisterPackages (string [] packages, Converter<string, Type> [] lookups)
		{
			if (packages.Length != lookups.Length)
				throw new ArgumentException ("Each package needs one lookup.", nameof (lookups));
			lock (TypeManager.packages) {
				for (int i = 0; i < packages.Length; i++) {
					if (!TypeManager.packages.TryGetValue (packages [i], out var list))
						TypeManager.packages [packages [i]] = list = new List<Converter<string, Type>> ();
					list.Add (lookups [i]);
				}
			}
		}

		/// <summary>Finds "javaType:Managed.Type" in the table; nested types come back as "Outer+Inner".</summary>
		public static string LookupTypeMapping (string [] mappings, string javaType)
		{
			var prefix = javaType + ":";
			foreach (var m in mappings) {
				if (m != null && m.StartsWith (prefix, StringComparison.Ordinal))
					return m.Substring (prefix.Length).Replace ('/', '+');
			}
			return null;
		}

		/// <summary>The managed type registered for a Java class name, or null.</summary>
		public static Type GetJavaToManagedType (string className)
		{
			int slash = className.LastIndexOf ('/');
			if (slash < 0)
				return null;
			List<Converter<string, Type>> lookups;
			lock (packages) {
				if (!packages.TryGetValue (className.Substring (0, slash), out lookups))
					return null;
				lookups = new List<Converter<string, Type>> (lookups);
			}
			foreach (var lookup in lookups) {
				var t = lookup (className);
				if (t != null)
					return t;
			}
			return null;
		}
	}

	public static partial class JNINativeWrapper
	{
		/// <summary>The runtime wraps Java→managed callbacks; here the marshal delegate is called as is.</summary>
		public static Delegate CreateDelegate (Delegate dlg)
		{
			if (dlg == null)
				throw new ArgumentNullException (nameof (dlg));
			return dlg;
		}
	}

	/// <summary>The JNI environment the bindings call, answered by the in-process Java side.</summary>
	public static partial class JNIEnv
	{
		public static IntPtr NewString (string text)
			=> text == null ? IntPtr.Zero : JavaVm.New (JavaVm.StringClass, text).Handle;

		public static string GetString (IntPtr value, JniHandleOwnership transfer)
		{
			if (value == IntPtr.Zero)
				return null;
			var o = JavaVm.Get (value);
			var s = o.Value as string ?? o.ToString ();
			if (transfer != JniHandleOwnership.DoNotTransfer)
				JavaVm.DeleteRef (value);
			return s;
		}

		/// <summary>
		/// Local and global references are one kind of handle here: both deletes call the same
		/// JavaVm.DeleteRef, where JNI keeps the two reference tables apart.
		/// </summary>
		public static void DeleteLocalRef (IntPtr jobject) => JavaVm.DeleteRef (jobject);
		public static void DeleteGlobalRef (IntPtr jobject) => JavaVm.DeleteRef (jobject);
		/// <summary>
		/// Returns the handle it is given instead of a new global reference as JNI's NewGlobalRef
		/// does, so deleting the returned handle also deletes the one passed in.
		/// </summary>
		public static IntPtr NewGlobalRef (IntPtr jobject) => jobject;

		public static IntPtr ToLocalJniHandle (IJavaObject value) => value == null ? IntPtr.Zero : value.Handle;

		public static IntPtr GetObjectClass (IntPtr jobject) => JavaVm.FindClass (JavaVm.Get (jobject).ClassName).Handle;

		public static bool IsInstanceOf (IntPtr obj, IntPtr clazz)
			=> JavaVm.IsInstanceOf (JavaVm.Get (obj), (string) JavaVm.Get (clazz).Value);

		public static string GetClassNameFromInstance (IntPtr jobject)
			=> JavaVm.Get (jobject)?.ClassName.Replace ('/', '.');

		/// <summary>
		/// The class handle is ignored and the ID is built from name and signature alone, where JNI
		/// looks the method up in that class; Call later resolves it against the class of the
		/// object it is called on.
		/// </summary>
		public static IntPtr GetMethodID (IntPtr kls, string name, string signature) => JavaVm.MethodId (name, signature);

		static unsafe object Call (IntPtr jobject, IntPtr jmethod, JValue* parms)
		{
			var member = JavaVm.MethodOf (jmethod);
			int dot = member.IndexOf ('.');
			var sig = member.Substring (dot + 1);
			var ps = JniSignature.Parameters (sig);
			var args = new object [ps.Count];
			for (int i = 0; i < ps.Count; i++)
				args [i] = parms == null ? null : JavaVm.Decode (ps [i], parms [i].value);
			var self = JavaVm.Get (jobject);
			return JavaVm.Dispatch (self, self.ClassName, member, args);
		}

		public static unsafe void CallVoidMethod (IntPtr jobject, IntPtr jmethod) => Call (jobject, jmethod, null);
		public static unsafe void CallVoidMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => Call (jobject, jmethod, parms);
		public static unsafe IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod) => JavaVm.ToHandle (Call (jobject, jmethod, null));
		public static unsafe IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => JavaVm.ToHandle (Call (jobject, jmethod, parms));
		public static unsafe bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod) => (bool) Call (jobject, jmethod, null);
		public static unsafe bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => (bool) Call (jobject, jmethod, parms);
		public static unsafe long CallLongMethod (IntPtr jobject, IntPtr jmethod) => Convert.ToInt64 (Call (jobject, jmethod, null));

		/// <summary>A Java array as a typed .NET array of <paramref name="element_type"/>.</summary>
		public static Array GetArray (IntPtr array_ptr, JniHandleOwnership transfer, Type element_type)
		{
			if (array_ptr == IntPtr.Zero)
				return null;
			var items = (object []) JavaVm.Get (array_ptr).Value;
			var result = Array.CreateInstance (element_type, items.Length);
			for (int i = 0; i < items.Length; i++)
				result.SetValue (JavaVm.FromJava (items [i], element_type), i);
			if (transfer != JniHandleOwnership.DoNotTransfer)
				JavaVm.DeleteRef (array_ptr);
			return result;
		}

		public static T [] GetArray<T> (IntPtr array_ptr) => (T []) GetArray (array_ptr, JniHandleOwnership.DoNotTransfer, typeof (T));

		public static IntPtr NewArray<T> (T [] array)
		{
			if (array == null)
				return IntPtr.Zero;
			var items = new object [array.Length];
			for (int i = 0; i < array.Length; i++)
				items [i] = JavaVm.ToJava (array [i]);
			return JavaVm.New ("[" + (typeof (T) == typeof (string) ? "Ljava/lang/String;" : "Ljava/lang/Object;"), items).Handle;
		}

		/// <summary>Copies the Java array's elements back into <paramref name="dest"/>.</summary>
		public static void CopyArray<T> (IntPtr src, T [] dest)
		{
			if (src == IntPtr.Zero || dest == null)
				return;
			var items = (object []) JavaVm.Get (src).Value;
			for (int i = 0; i < Math.Min (items.Length, dest.Length); i++)
				dest [i] = (T) JavaVm.FromJava (items [i], typeof (T));
		}
	}

	// ---- Java collection marshallers (static helpers only) ----

	static class CollectionHandles
	{
		public static IntPtr ToHandle (string className, IEnumerable items)
		{
			if (items == null)
				return IntPtr.Zero;
			var list = new List<object> ();
			foreach (var x in items) {
				var j = JavaVm.ToJava (x);
				// A HashSet handle is built by dropping elements equal by Equals to one already
				// added, in place of Java's HashSet.add; the order of first appearance is kept,
				// which a Java HashSet does not promise.
				if (className != "java/util/HashSet" || !list.Contains (j))
					list.Add (j);
			}
			return JavaVm.New (className, list).Handle;
		}

		public static List<T> FromHandle<T> (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle == IntPtr.Zero)
				return null;
			var o = JavaVm.Get (handle);
			var result = new List<T> ();
			if (o.Value is IEnumerable<object> items)
				foreach (var x in items)
					result.Add ((T) JavaVm.FromJava (x, typeof (T)));
			if (transfer != JniHandleOwnership.DoNotTransfer)
				JavaVm.DeleteRef (handle);
			return result;
		}

		public static IntPtr MapToHandle (IDictionary items)
		{
			if (items == null)
				return IntPtr.Zero;
			var map = new Dictionary<object, object> ();
			foreach (DictionaryEntry kv in items)
				map [JavaVm.ToJava (kv.Key)] = JavaVm.ToJava (kv.Value);
			return JavaVm.New ("java/util/HashMap", map).Handle;
		}
	}

	public partial class JavaList
	{
		public static IntPtr ToLocalJniHandle (IList items) => CollectionHandles.ToHandle ("java/util/ArrayList", items);
	}

	public partial class JavaList<T>
	{
		public static IntPtr ToLocalJniHandle (IList<T> items) => CollectionHandles.ToHandle ("java/util/ArrayList", items);
		/// <summary>
		/// Returns a .NET List copied from the Java list when called, where Mono.Android's
		/// FromJniHandle returns a JavaList over the Java object; here later changes on either side
		/// do not show on the other.
		/// </summary>
		public static IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => CollectionHandles.FromHandle<T> (handle, transfer);
	}

	public partial class JavaCollection<T>
	{
		public static IntPtr ToLocalJniHandle (ICollection<T> items) => CollectionHandles.ToHandle ("java/util/ArrayList", items);
		public static ICollection<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => CollectionHandles.FromHandle<T> (handle, transfer);
	}

	public partial class JavaSet<T>
	{
		public static IntPtr ToLocalJniHandle (ICollection<T> items) => CollectionHandles.ToHandle ("java/util/HashSet", items);

		public static ICollection<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			var list = CollectionHandles.FromHandle<T> (handle, transfer);
			// The set comes back as a .NET HashSet copy, not a JavaSet over the Java object as in
			// Mono.Android, so changes to it never reach the Java set.
			return list == null ? null : new HashSet<T> (list);
		}
	}

	public partial class JavaDictionary
	{
		public static IntPtr ToLocalJniHandle (IDictionary items) => CollectionHandles.MapToHandle (items);
	}

	public partial class JavaDictionary<K, V>
	{
		public static IntPtr ToLocalJniHandle (IDictionary<K, V> items) => CollectionHandles.MapToHandle (items == null ? null : new Dictionary<K, V> (items));

		public static IDictionary<K, V> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle == IntPtr.Zero)
				return null;
			var result = (IDictionary<K, V>) JavaVm.FromJava (JavaVm.Get (handle), typeof (IDictionary<K, V>));
			if (transfer != JniHandleOwnership.DoNotTransfer)
				JavaVm.DeleteRef (handle);
			return result;
		}
	}
}
