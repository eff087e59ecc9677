// Stand-in (part of the Android runtime, Mono.Android) for the JNI members only the Evsanix binding
// parts call: static field lookups of Java enum constants, float-returning methods, and the
// non-generic map wrapper. Added beside the core files (see /work/notes/evsanix-to-monoandroid.md).
using System;
using System.Collections;
using Java.Interop;
using JavaSide;

namespace Android.Runtime
{
	public static partial class JNIEnv
	{
		public static IntPtr GetStaticFieldID (IntPtr jclass, string name, string sig) => JavaVm.MethodId (name, sig);

		/// <summary>The value of a static object field (an enum constant is made on first read).</summary>
		public static IntPtr GetStaticObjectField (IntPtr jclass, IntPtr jfieldID)
		{
			var className = (string) JavaVm.Get (jclass).Value;
			var members = new JniPeerMembers (className, typeof (Java.Lang.Object));
			return members.StaticFields.GetObjectValue (JavaVm.MethodOf (jfieldID)).Handle;
		}

		/// <summary>Copies <paramref name="src"/> into the Java array (the managed side's edits reach Java).</summary>
		public static void CopyArray<T> (T [] src, IntPtr dest)
		{
			if (src == null || dest == IntPtr.Zero)
				return;
			var items = (object []) JavaVm.Get (dest).Value;
			for (int i = 0; i < Math.Min (items.Length, src.Length); i++)
				items [i] = JavaVm.ToJava (src [i]);
		}
	}

	public partial class JavaDictionary
	{
		public static IDictionary FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
			=> JavaVm.FromJava (JavaVm.Get (handle), typeof (System.Collections.Generic.Dictionary<object, object>)) as IDictionary;
	}
}

namespace Java.Interop
{
	/// <summary>Java.Interop's name for the type registrations (BraleNia calls it so); same tables as Android.Runtime.TypeManager.</summary>
	public static partial class TypeManager
	{
		public static void RegisterPackages (string [] packages, Converter<string, Type> [] lookups)
			=> Android.Runtime.TypeManager.RegisterPackages (packages, lookups);

		public static string LookupTypeMapping (string [] mappings, string javaType)
			=> Android.Runtime.TypeManager.LookupTypeMapping (mappings, javaType);
	}

	public partial class JniPeerMembers
	{
		public sealed partial class JniInstanceMethods
		{
			public unsafe float InvokeNonvirtualSingleMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
				=> Convert.ToSingle (Nonvirtual (encodedMember, self, parameters));

			public unsafe long InvokeAbstractInt64Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
				=> Convert.ToInt64 (Virtual (encodedMember, self, parameters));
		}
	}
}

namespace Android.Runtime
{
	/// <summary>Keeps members from the linker; nothing to do on this runtime.</summary>
	[AttributeUsage (AttributeTargets.All)]
	public sealed partial class PreserveAttribute : Attribute
	{
		public bool AllMembers { get; set; }
		public bool Conditional { get; set; }
	}
}
