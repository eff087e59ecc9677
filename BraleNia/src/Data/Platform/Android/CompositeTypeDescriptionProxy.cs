/*
 * Lets .NET code use Java CompositeTypeDescription objects. It can read a description's
 * symbologies and type set, list every description, build one from an EnumSet, and render one as
 * JSON. Each member forms a "name.signature" key and calls the Java method through the shared
 * static _members table. It then turns the returned JNI local reference into a managed string,
 * collection or wrapper that takes ownership of it. The only per-instance state is the Java handle
 * held by the Java.Lang.Object base. Instances come from the runtime through the handle
 * constructor, or from All and CreateProxy.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Data.Platform.Android;

/// <summary>
/// Binds this type to the existing Java class so the runtime can wrap its instances.
/// DoNotGenerateAcw means no Java-side class is produced for this managed type.
/// </summary>
[global::Android.Runtime.RegisterAttribute("com/evsanix/datacapture/barcode/data/CompositeTypeDescription", DoNotGenerateAcw=true)]
internal sealed class CompositeTypeDescriptionProxy : global::Java.Lang.Object
{


	/// <summary>
	/// JNI class handle read from the peer type cached in _members. It hides the base member of the
	/// same name by using new.
	/// </summary>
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
	/// Wraps an existing Java object. The transfer argument says how the wrapper treats the
	/// incoming reference, for example TransferLocalRef as used below.
	/// </summary>
	internal CompositeTypeDescriptionProxy(nint javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

	// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='CompositeTypeDescription']/method[@name='getSymbologies' and count(parameter)=0]"
	public unsafe global::System.Collections.Generic.ICollection<Symbology> Symbologies {
		[global::Android.Runtime.RegisterAttribute("getSymbologies", "()Ljava/util/Set;", "")]
		get {
			// The key joins the Java method name and its JNI signature, and _members resolves the
			// method by it. A key that does not match the Java class fails when the call runs, not
			// when the code is built.
			const string __id = "getSymbologies.()Ljava/util/Set;";

			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// Wraps the returned Java Set as an ICollection of Symbology wrappers.
			// TransferLocalRef hands the local reference to that wrapper, so nothing is released
			// here.
			return global::Android.Runtime.JavaSet<Symbology>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='CompositeTypeDescription']/method[@name='getTypes' and count(parameter)=0]"
	public unsafe global::Java.Util.EnumSet TypesProxy {
		[global::Android.Runtime.RegisterAttribute("getTypes", "()Ljava/util/EnumSet;", "")]
		get {
			const string __id = "getTypes.()Ljava/util/EnumSet;";

			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// The EnumSet comes back untyped, so callers must know the element enum themselves.
			return global::Java.Lang.Object.GetObject<global::Java.Util.EnumSet> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='CompositeTypeDescription']/method[@name='all' and count(parameter)=0]"
	[global::Android.Runtime.RegisterAttribute("all", "()Ljava/util/List;", "")]
	public static unsafe global::System.Collections.Generic.IList<CompositeTypeDescriptionProxy> All ()
	{
		const string __id = "all.()Ljava/util/List;";

		// A static call with no instance and no arguments, so the argument pointer is null.
		var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
		return global::Android.Runtime.JavaList<CompositeTypeDescriptionProxy>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='CompositeTypeDescription']/method[@name='create' and count(parameter)=1 and parameter[1][@type='java.util.EnumSet']]"
	[global::Android.Runtime.RegisterAttribute("create", "(Ljava/util/EnumSet;)Lcom/evsanix/datacapture/barcode/data/CompositeTypeDescription;", "")]
	public static unsafe CompositeTypeDescriptionProxy CreateProxy (global::Java.Util.EnumSet type)
	{
		const string __id = "create.(Ljava/util/EnumSet;)Lcom/evsanix/datacapture/barcode/data/CompositeTypeDescription;";
		try {
			var __args = stackalloc JniArgumentValue[1];
			// A null type reaches Java as a null reference.
			__args [0] = new JniArgumentValue ((type == null) ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<CompositeTypeDescriptionProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Keeps the EnumSet wrapper reachable until Java returns. Once its raw handle is read,
			// nothing else on this path refers to it, and an early collection could release the
			// handle while the call still uses it.
			global::System.GC.KeepAlive (type);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.data']/class[@name='CompositeTypeDescription']/method[@name='toJson' and count(parameter)=0]"
	[global::Android.Runtime.RegisterAttribute("toJson", "()Ljava/lang/String;", "")]
	public unsafe string ToJson ()
	{
		const string __id = "toJson.()Ljava/lang/String;";

		var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
		// Turns the returned Java string into a .NET string and consumes the local reference.
		return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

	/// <summary>
	/// The only member table. Its JNI class name must match the Register attribute, and every
	/// getter and method above looks up through it.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/data/CompositeTypeDescription", typeof (CompositeTypeDescriptionProxy));
}
