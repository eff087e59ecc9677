// Stand-in (part of the Android runtime, Mono.Android) for the Java.Lang/Java.Util members the
// Evsanix binding parts call: boxed ints, Runnable, Iterable, Class and EnumSet. Added by the Evsanix parts beside
// the core Java.Lang.cs (see /work/notes/evsanix-to-monoandroid.md).
using System;
using Android.Runtime;
using Java.Interop;
using JavaSide;

namespace Java.Lang
{
	public sealed partial class Integer
	{
		/// <summary>A new java.lang.Integer holding the value.</summary>
		public Integer (int value) : base (JavaVm.New ("java/lang/Integer", value).Handle, JniHandleOwnership.TransferLocalRef) { }

		public int IntValue () => Convert.ToInt32 (JavaVm.Get (Handle).Value);

		public static explicit operator int (Integer value) => value.IntValue ();
	}

	[Register ("java/lang/Runnable", "", "Java.Lang.IRunnableInvoker")]
	public partial interface IRunnable : IJavaObject, IJavaPeerable
	{
		[Register ("run", "()V", "")]
		void Run ();
	}

	/// <summary>A Java Runnable whose run() calls the managed action.</summary>
	public sealed partial class Runnable : Object, IRunnable
	{
		readonly Action handler;

		public Runnable (Action handler)
		{
			this.handler = handler ?? throw new ArgumentNullException (nameof (handler));
		}

		public void Run () => handler ();
	}

	[Register ("java/lang/Iterable", "", "")]
	public partial interface IIterable : IJavaObject, IJavaPeerable
	{
	}

	[Register ("java/lang/Class", DoNotGenerateAcw = true)]
	public sealed partial class Class : Object
	{
		internal Class (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}

namespace Java.Util
{
	[Register ("java/util/EnumSet", DoNotGenerateAcw = true)]
	public partial class EnumSet : Java.Lang.Object
	{
		protected EnumSet (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
