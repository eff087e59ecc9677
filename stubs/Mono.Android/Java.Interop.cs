// Stand-in for Java.Interop (part of the Android runtime): JNI argument values, object references,
// peer member tables and event helpers, running on the in-process Java side (JavaSide.cs).
using System;
using System.Runtime.InteropServices;
using Android.Runtime;
using JavaSide;

namespace Java.Interop
{
	/// <summary>One JNI argument: an 8-byte union, unmanaged so bindings can stackalloc it.</summary>
	[StructLayout (LayoutKind.Explicit)]
	public partial struct JniArgumentValue
	{
		[FieldOffset (0)] internal bool z;
		[FieldOffset (0)] internal sbyte b;
		[FieldOffset (0)] internal char c;
		[FieldOffset (0)] internal short s;
		[FieldOffset (0)] internal int i;
		[FieldOffset (0)] internal long j;
		[FieldOffset (0)] internal float f;
		[FieldOffset (0)] internal double d;
		[FieldOffset (0)] internal IntPtr l;

		public JniArgumentValue (bool value) { this = default; z = value; }
		public JniArgumentValue (sbyte value) { this = default; b = value; }
		public JniArgumentValue (char value) { this = default; c = value; }
		public JniArgumentValue (short value) { this = default; s = value; }
		public JniArgumentValue (int value) { this = default; i = value; }
		public JniArgumentValue (long value) { this = default; j = value; }
		public JniArgumentValue (float value) { this = default; f = value; }
		public JniArgumentValue (double value) { this = default; d = value; }
		public JniArgumentValue (IntPtr value) { this = default; l = value; }
		public JniArgumentValue (JniObjectReference value) { this = default; l = value.Handle; }
	}

	public enum JniObjectReferenceType
	{
		Invalid,
		Local,
		Global,
		WeakGlobal,
	}

	public partial struct JniObjectReference
	{
		public IntPtr Handle { get; }
		public JniObjectReferenceType Type { get; }
		public bool IsValid => Handle != IntPtr.Zero;

		public JniObjectReference (IntPtr handle, JniObjectReferenceType type = JniObjectReferenceType.Local)
		{
			Handle = handle;
			Type = handle == IntPtr.Zero ? JniObjectReferenceType.Invalid : type;
		}
	}

	public partial interface IJavaPeerable : IDisposable
	{
		JniObjectReference PeerReference { get; }
		JniPeerMembers JniPeerMembers { get; }
	}

	/// <summary>A Java class as the bindings see it: its name and the reference of its class object.</summary>
	public partial class JniType
	{
		public string Name { get; }
		public JniObjectReference PeerReference { get; }

		public JniType (string classname)
		{
			Name = classname;
			PeerReference = new JniObjectReference (JavaVm.FindClass (classname).Handle, JniObjectReferenceType.Global);
		}
	}

	/// <summary>The member tables of one bound Java type; calls are dispatched on the Java side.</summary>
	public partial class JniPeerMembers
	{
		JniType type;

		public string JniPeerTypeName { get; }
		public Type ManagedPeerType { get; }
		public bool IsInterface { get; }
		public JniType JniPeerType => type ??= new JniType (JniPeerTypeName);
		public JniInstanceMethods InstanceMethods { get; }
		public JniStaticMethods StaticMethods { get; }
		public JniInstanceFields InstanceFields { get; }
		public JniStaticFields StaticFields { get; }

		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType, bool isInterface = false)
		{
			JniPeerTypeName = jniPeerTypeName;
			ManagedPeerType = managedPeerType;
			IsInterface = isInterface;
			InstanceMethods = new JniInstanceMethods (this);
			StaticMethods = new JniStaticMethods (this);
			InstanceFields = new JniInstanceFields (this);
			StaticFields = new JniStaticFields (this);
		}

		internal static JavaObject Receiver (IJavaPeerable self)
		{
			if (self == null)
				throw new ArgumentNullException (nameof (self));
			return JavaVm.Get (self.PeerReference.Handle) ?? throw new ObjectDisposedException (self.GetType ().FullName);
		}

		internal static unsafe object Call (JavaObject self, string startClass, string encodedMember, JniArgumentValue* parameters)
		{
			int dot = encodedMember.IndexOf ('.');
			var args = JniSignature.DecodeArguments (encodedMember.Substring (dot + 1), parameters);
			return JavaVm.Dispatch (self, startClass, encodedMember, args);
		}

		internal static JniObjectReference Ref (object javaValue) => new JniObjectReference (JavaVm.ToHandle (javaValue));

		public sealed partial class JniInstanceMethods
		{
			readonly JniPeerMembers members;

			internal JniInstanceMethods (JniPeerMembers members)
			{
				this.members = members;
			}

			/// <summary>Creates the Java object and runs the class's "&lt;init&gt;" body for the signature.</summary>
			public unsafe JniObjectReference StartCreateInstance (string constructorSignature, Type declaringType, JniArgumentValue* parameters)
			{
				// declaringType is ignored here, so the object is always made of this member
				// table's class. Java.Interop builds it from the class registered for
				// declaringType.
				var args = JniSignature.DecodeArguments (constructorSignature, parameters);
				var o = JavaVm.NewObject (members.JniPeerTypeName, constructorSignature, args);
				return new JniObjectReference (o.Handle);
			}

			public unsafe void FinishCreateInstance (string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters)
			{
				// The Java constructor already ran in StartCreateInstance; the peer is bound by now.
				Receiver (self);
			}

			unsafe object Virtual (string m, IJavaPeerable self, JniArgumentValue* p)
			{
				var o = Receiver (self);
				return Call (o, o.ClassName, m, p);
			}

			unsafe object Nonvirtual (string m, IJavaPeerable self, JniArgumentValue* p)
				=> Call (Receiver (self), members.JniPeerTypeName, m, p);

			public unsafe void InvokeVirtualVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Virtual (encodedMember, self, parameters);
			public unsafe void InvokeNonvirtualVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Nonvirtual (encodedMember, self, parameters);
			public unsafe void InvokeAbstractVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Virtual (encodedMember, self, parameters);

			public unsafe JniObjectReference InvokeVirtualObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Ref (Virtual (encodedMember, self, parameters));
			public unsafe JniObjectReference InvokeNonvirtualObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Ref (Nonvirtual (encodedMember, self, parameters));
			public unsafe JniObjectReference InvokeAbstractObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Ref (Virtual (encodedMember, self, parameters));

			public unsafe bool InvokeVirtualBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => (bool) Virtual (encodedMember, self, parameters);
			public unsafe bool InvokeNonvirtualBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => (bool) Nonvirtual (encodedMember, self, parameters);
			public unsafe bool InvokeAbstractBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => (bool) Virtual (encodedMember, self, parameters);

			public unsafe int InvokeNonvirtualInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Convert.ToInt32 (Nonvirtual (encodedMember, self, parameters));
			public unsafe int InvokeAbstractInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Convert.ToInt32 (Virtual (encodedMember, self, parameters));

			public unsafe long InvokeNonvirtualInt64Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Convert.ToInt64 (Nonvirtual (encodedMember, self, parameters));

			public unsafe double InvokeNonvirtualDoubleMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Convert.ToDouble (Nonvirtual (encodedMember, self, parameters));
		}

		public sealed partial class JniStaticMethods
		{
			readonly JniPeerMembers members;

			internal JniStaticMethods (JniPeerMembers members)
			{
				this.members = members;
			}

			unsafe object Static (string m, JniArgumentValue* p) => Call (null, members.JniPeerTypeName, m, p);

			public unsafe void InvokeVoidMethod (string encodedMember, JniArgumentValue* parameters) => Static (encodedMember, parameters);
			public unsafe JniObjectReference InvokeObjectMethod (string encodedMember, JniArgumentValue* parameters) => Ref (Static (encodedMember, parameters));
			public unsafe bool InvokeBooleanMethod (string encodedMember, JniArgumentValue* parameters) => (bool) Static (encodedMember, parameters);
			public unsafe int InvokeInt32Method (string encodedMember, JniArgumentValue* parameters) => Convert.ToInt32 (Static (encodedMember, parameters));
		}

		public sealed partial class JniInstanceFields
		{
			readonly JniPeerMembers members;

			internal JniInstanceFields (JniPeerMembers members)
			{
				this.members = members;
			}

			static string Name (string encodedMember) => encodedMember.Substring (0, encodedMember.IndexOf ('.'));

			public JniObjectReference GetObjectValue (string encodedMember, IJavaPeerable self)
				=> Ref (Receiver (self) [Name (encodedMember)]);

			public void SetValue (string encodedMember, IJavaPeerable self, JniObjectReference value)
				=> Receiver (self) [Name (encodedMember)] = JavaVm.FromHandle (value.Handle);

			/// <summary>
			/// An unset or non-int field reads as 0, as a fresh Java int field does. A field the
			/// class lacks also gives 0 here, where JNI raises NoSuchFieldError.
			/// </summary>
			public int GetInt32Value (string encodedMember, IJavaPeerable self)
				=> Receiver (self) [Name (encodedMember)] is int v ? v : 0;

			public void SetValue (string encodedMember, IJavaPeerable self, int value)
				=> Receiver (self) [Name (encodedMember)] = value;

			public void SetValue (string encodedMember, IJavaPeerable self, bool value)
				=> Receiver (self) [Name (encodedMember)] = value;
		}

		public sealed partial class JniStaticFields
		{
			readonly JniPeerMembers members;

			internal JniStaticFields (JniPeerMembers members)
			{
				this.members = members;
			}

			/// <summary>
			/// A static object field: a Java class's static final objects (enum constants, INSTANCE,
			/// Companion) always exist, so the first read makes one of the field's declared class.
			/// </summary>
			public JniObjectReference GetObjectValue (string encodedMember)
			{
				int dot = encodedMember.IndexOf ('.');
				string name = encodedMember.Substring (0, dot), descriptor = encodedMember.Substring (dot + 1);
				var statics = JavaVm.FindClass (members.JniPeerTypeName).Fields;
				lock (statics) {
					// In Java the class's static initializer makes these objects and a read only
					// fetches them; this stub makes the object on first read instead. A missing
					// field with a primitive or String descriptor gives an invalid reference here
					// rather than NoSuchFieldError.
					if (!statics.TryGetValue (name, out var value) && descriptor.StartsWith ("L", StringComparison.Ordinal) && descriptor != "Ljava/lang/String;") {
						var o = JavaVm.New (JniSignature.ClassOf (descriptor));
						o ["name"] = name;
						// The ordinal counts the objects of the same class already in this table,
						// so it follows the order of first reads, not Java's declaration order.
						// For an enum declared A, B, reading B first gives B 0, then A 1.
						int ordinal = 0;
						foreach (var v in statics.Values)
							if (v is JavaObject other && other.ClassName == o.ClassName)
								ordinal++;
						o ["ordinal"] = ordinal;
						statics [name] = value = o;
					}
					return Ref (value);
				}
			}

			public int GetInt32Value (string encodedMember)
				=> JavaVm.FindClass (members.JniPeerTypeName) [encodedMember.Substring (0, encodedMember.IndexOf ('.'))] is int v ? v : 0;
		}
	}

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method, AllowMultiple = false)]
	public partial class JavaTypeParametersAttribute : Attribute
	{
		public string [] TypeParameters { get; }

		public JavaTypeParametersAttribute (string [] typeParameters)
		{
			TypeParameters = typeParameters;
		}
	}

	/// <summary>Adds/removes .NET event handlers through one implementor registered as the Java listener.</summary>
	public static partial class EventHelper
	{
		public static void AddEventHandler<TInterface, TImplementor> (ref WeakReference implementor, Func<TImplementor> creator, Action<TInterface> setListener, Action<TImplementor> add)
			where TImplementor : Java.Lang.Object, TInterface
		{
			var impl = implementor?.Target as TImplementor;
			if (impl == null) {
				impl = creator ();
				implementor = new WeakReference (impl, true);
				setListener (impl);
			}
			add (impl);
		}

		public static void RemoveEventHandler<TInterface, TImplementor> (ref WeakReference implementor, Func<TImplementor, bool> empty, Action<TInterface> unsetListener, Action<TImplementor> remove)
			where TImplementor : Java.Lang.Object, TInterface
		{
			var impl = implementor?.Target as TImplementor;
			if (impl == null)
				return;
			remove (impl);
			if (empty (impl)) {
				unsetListener (impl);
				implementor = null;
				impl.Dispose ();
			}
		}
	}
}
