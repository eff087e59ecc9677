/*
 * Forwards two yes/no checks on a barcode, isEan13 and isUpca, to the Java class
 * Ean13UpcaClassification. The checks can go through its static methods or through the nested
 * Companion object's instance methods of the same names and signatures. Every call puts the
 * barcode's handle, or a Java null when barcode is null, into a one-slot argument buffer. It then
 * invokes the Java method through the owning class's member table and returns the Java boolean
 * unchanged. The outer class and Companion each keep a separate static member table, keyed by
 * their own JNI class name.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Data.Platform.Android;

[global::Android.Runtime.RegisterAttribute("com/evsanix/datacapture/barcode/data/Ean13UpcaClassification", DoNotGenerateAcw=true)]
internal sealed class Ean13UpcaClassification : global::Java.Lang.Object
{

	/// <java-name>
	/// Companion
	/// </java-name>
	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/data/Ean13UpcaClassification$Companion", DoNotGenerateAcw=true)]
	internal sealed class Companion : global::Java.Lang.Object {


		/// <summary>
		/// Handle of the nested Java class, not of the outer class.
		/// </summary>
		internal static new global::System.IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java Companion object under the given ownership
		/// transfer.
		/// </summary>
		internal Companion (global::System.IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Instance form of the check; it needs a wrapped Companion object.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("isEan13", "(Lcom/evsanix/datacapture/barcode/data/Barcode;)Z", "")]
		public unsafe bool IsEan13 (BarcodeProxy barcode)
		{
			const string __id = "isEan13.(Lcom/evsanix/datacapture/barcode/data/Barcode;)Z";
			try {
				// Holds the single Java parameter; stackalloc keeps it off the heap and requires
				// the unsafe modifier.
				var __args = stackalloc JniArgumentValue[1];
				__args [0] = new JniArgumentValue ((barcode == null) ? IntPtr.Zero : barcode.Handle);
				// A nonvirtual call runs the Companion class's own isEan13 on this object without
				// dispatching to subclasses, which matches the sealed class.
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Keeps barcode reachable until the call ends, because only its raw handle went to
				// Java.
				global::System.GC.KeepAlive (barcode);
			}
		}

		[global::Android.Runtime.RegisterAttribute("isUpca", "(Lcom/evsanix/datacapture/barcode/data/Barcode;)Z", "")]
		public unsafe bool IsUpca (BarcodeProxy barcode)
		{
			// Same call shape as IsEan13; only this key differs, so the two keys must name
			// different Java methods.
			const string __id = "isUpca.(Lcom/evsanix/datacapture/barcode/data/Barcode;)Z";
			try {
				var __args = stackalloc JniArgumentValue[1];
				__args [0] = new JniArgumentValue ((barcode == null) ? IntPtr.Zero : barcode.Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (barcode);
			}
		}

		/// <summary>
		/// Keyed by the "$Companion" name and separate from the outer _members, so Companion
		/// lookups never resolve against the outer class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/data/Ean13UpcaClassification$Companion", typeof (Companion));
	}

	internal static new global::System.IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	[global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	[global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Wraps an existing Java Ean13UpcaClassification object; the static checks below need no
	/// instance.
	/// </summary>
	internal Ean13UpcaClassification(nint javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

	// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='Ean13UpcaClassification']/method[@name='isEan13' and count(parameter)=1]"
	[global::Android.Runtime.RegisterAttribute("isEan13", "(Lcom/evsanix/datacapture/barcode/data/Barcode;)Z", "")]
	public static unsafe bool IsEan13 (BarcodeProxy barcode)
	{
		const string __id = "isEan13.(Lcom/evsanix/datacapture/barcode/data/Barcode;)Z";
		try {
			var __args = stackalloc JniArgumentValue[1];
			__args [0] = new JniArgumentValue ((barcode == null) ? IntPtr.Zero : barcode.Handle);
			// Calls the Java static isEan13 on the class itself, so no object or Companion is
			// needed.
			var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
			return __rm;
		} finally {
			global::System.GC.KeepAlive (barcode);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='Ean13UpcaClassification']/method[@name='isUpca' and count(parameter)=1]"
	[global::Android.Runtime.RegisterAttribute("isUpca", "(Lcom/evsanix/datacapture/barcode/data/Barcode;)Z", "")]
	public static unsafe bool IsUpca (BarcodeProxy barcode)
	{
		const string __id = "isUpca.(Lcom/evsanix/datacapture/barcode/data/Barcode;)Z";
		try {
			var __args = stackalloc JniArgumentValue[1];
			__args [0] = new JniArgumentValue ((barcode == null) ? IntPtr.Zero : barcode.Handle);
			// Static isUpca; like IsEan13, a null barcode is passed to Java as null, and the Java
			// method decides the result.
			var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
			return __rm;
		} finally {
			global::System.GC.KeepAlive (barcode);
		}
	}

	/// <summary>
	/// Outer-class member table; it must name the same Java class as the Register attribute on this
	/// type.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/data/Ean13UpcaClassification", typeof (Ean13UpcaClassification));
}
