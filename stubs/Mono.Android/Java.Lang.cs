// Stand-in for Java.Lang (part of the Android runtime, Mono.Android): the peer base classes
// Object and Throwable and the boxed types, bound to objects of the in-process Java side.
using System;
using Android.Runtime;
using Java.Interop;
using JavaSide;

namespace Java.Lang
{
	/// <summary>Managed peer of a java.lang.Object on the Java side.</summary>
	[Register ("java/lang/Object", DoNotGenerateAcw = true)]
	public partial class Object : IJavaObject, IJavaPeerable, IDisposable
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Object", typeof (Object));

		IntPtr handle;

		public IntPtr Handle => handle;

		public JniObjectReference PeerReference => new JniObjectReference (handle, JniObjectReferenceType.Global);

		public virtual JniPeerMembers JniPeerMembers => _members;

		protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		protected virtual Type ThresholdType => _members.ManagedPeerType;

		/// <summary>A managed object Java can hold: a new Java object of the nearest bound Java class.</summary>
		public Object ()
		{
			SetHandle (JavaVm.New (JavaVm.JavaClassOf (GetType ())).Handle, JniHandleOwnership.TransferLocalRef);
		}

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle != IntPtr.Zero)
				SetHandle (handle, transfer);
		}

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			// transfer is ignored: the handle is stored and bound as given. Mono.Android uses
			// transfer to take a global reference and release the caller's local one.
			handle = value;
			JavaVm.Bind (value, this);
		}

		/// <summary>
		/// transfer is ignored here too. The peer comes from the Java side's table of bound
		/// objects, and no reference is released.
		/// </summary>
		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
			=> (T) JavaVm.GetPeer (handle, typeof (T));

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
			=> GetObject<T> (handle, transfer);

		public void Dispose ()
		{
			Dispose (true);
			GC.SuppressFinalize (this);
		}

		protected virtual void Dispose (bool disposing)
		{
			JavaVm.Unbind (handle, this);
			handle = IntPtr.Zero;
		}

		// Java's toString() where the Java side has one.
		public override string ToString () => handle == IntPtr.Zero ? GetType ().FullName
			: JavaVm.CallMethod (JavaVm.Get (handle), "toString", "()Ljava/lang/String;") as string ?? JavaVm.Get (handle).ToString ();
	}

	/// <summary>Managed peer of a java.lang.Throwable: a .NET exception that Java can hold.</summary>
	[Register ("java/lang/Throwable", DoNotGenerateAcw = true)]
	public partial class Throwable : System.Exception, IJavaObject, IJavaPeerable, IDisposable
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Throwable", typeof (Throwable));

		IntPtr handle;

		public IntPtr Handle => handle;

		public JniObjectReference PeerReference => new JniObjectReference (handle, JniObjectReferenceType.Global);

		public virtual JniPeerMembers JniPeerMembers => _members;

		protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		protected virtual Type ThresholdType => _members.ManagedPeerType;

		public Throwable (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle != IntPtr.Zero)
				SetHandle (handle, transfer);
		}

		public Throwable (string message)
		{
			var o = JavaVm.New (JavaVm.JavaClassOf (GetType ()));
			o ["message"] = message;
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
		}

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			handle = value;
			JavaVm.Bind (value, this);
		}

		/// <summary>The Java message (getMessage()).</summary>
		public override string Message => handle == IntPtr.Zero ? base.Message
			: JavaVm.CallMethod (JavaVm.Get (handle), "getMessage", "()Ljava/lang/String;") as string ?? base.Message;

		public void Dispose ()
		{
			Dispose (true);
			GC.SuppressFinalize (this);
		}

		protected virtual void Dispose (bool disposing)
		{
			JavaVm.Unbind (handle, this);
			handle = IntPtr.Zero;
		}
	}

	[Register ("java/lang/Exception", DoNotGenerateAcw = true)]
	public partial class Exception : Throwable
	{
		protected Exception (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public Exception (string message) : base (message) { }
	}

	[Register ("java/lang/Enum", DoNotGenerateAcw = true)]
	public abstract partial class Enum : Object
	{
		protected Enum (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("java/lang/Boolean", DoNotGenerateAcw = true)]
	public sealed partial class Boolean : Object
	{
		internal Boolean (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("java/lang/Integer", DoNotGenerateAcw = true)]
	public sealed partial class Integer : Object
	{
		internal Integer (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("java/lang/Long", DoNotGenerateAcw = true)]
	public sealed partial class Long : Object
	{
		internal Long (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}
