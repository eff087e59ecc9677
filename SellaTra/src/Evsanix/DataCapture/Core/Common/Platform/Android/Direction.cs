/*
 * Exposes a Java enum as a C# class of static properties, one for each enum constant, along with
 * Java's standard valueOf and values. Every property reads the Java static field through the
 * _members table each time it is used and wraps the result as a Direction. The class is sealed and
 * has only an internal handle constructor, so C# code outside the assembly cannot make new
 * constants; every Direction value comes from Java.
 */
namespace Evsanix.DataCapture.Core.Common.Platform.Android;

/// <summary>
/// Sealed wrapper over a Java enum. Its instances are Java enum constants, and the standard Java
/// enum methods come through Java.Lang.Enum.
/// </summary>
[global::Android.Runtime.Register ("com/evsanix/datacapture/core/common/Direction", DoNotGenerateAcw = true)]
public sealed class Direction : global::Java.Lang.Enum
{
	// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.core.common']/class[@name='Direction']/field[@name='BOTTOM_TO_TOP']"
	[global::Android.Runtime.Register ("BOTTOM_TO_TOP")]
	public static global::Evsanix.DataCapture.Core.Common.Platform.Android.Direction BottomToTop {
		// Each constant is fetched on demand. The getter reads the Java static field, so there is
		// no C# field to get out of step with Java.
		get {
			// The field name followed by its type descriptor. A typo here is caught only at run
			// time, when the field lookup fails.
			const string __id = "BOTTOM_TO_TOP.Lcom/evsanix/datacapture/core/common/Direction;";
			// Returns a local reference to the constant held in the static field.
			var __v = _members.StaticFields.GetObjectValue (__id);
			// Wraps the constant and takes over its local reference, so nothing leaks on each
			// read.
			return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Platform.Android.Direction> (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.core.common']/class[@name='Direction']/field[@name='HORIZONTAL']"
	[global::Android.Runtime.Register ("HORIZONTAL")]
	public static global::Evsanix.DataCapture.Core.Common.Platform.Android.Direction Horizontal {
		// Same pattern as BottomToTop, keyed by the HORIZONTAL field.
		get {
			// Field name plus descriptor for HORIZONTAL.
			const string __id = "HORIZONTAL.Lcom/evsanix/datacapture/core/common/Direction;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			// Wraps the returned reference as a Direction.
			return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Platform.Android.Direction> (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.core.common']/class[@name='Direction']/field[@name='LEFT_TO_RIGHT']"
	[global::Android.Runtime.Register ("LEFT_TO_RIGHT")]
	public static global::Evsanix.DataCapture.Core.Common.Platform.Android.Direction LeftToRight {
		// Same static-field read, keyed by the LEFT_TO_RIGHT field.
		get {
			const string __id = "LEFT_TO_RIGHT.Lcom/evsanix/datacapture/core/common/Direction;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			// Takes ownership of the local reference while wrapping it.
			return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Platform.Android.Direction> (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.core.common']/class[@name='Direction']/field[@name='NONE']"
	[global::Android.Runtime.Register ("NONE")]
	public static global::Evsanix.DataCapture.Core.Common.Platform.Android.Direction None {
		// Same pattern, keyed by the NONE field; it returns an actual enum constant, not a C#
		// null.
		get {
			const string __id = "NONE.Lcom/evsanix/datacapture/core/common/Direction;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			// Wraps the NONE constant as a Direction.
			return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Platform.Android.Direction> (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.core.common']/class[@name='Direction']/field[@name='RIGHT_TO_LEFT']"
	[global::Android.Runtime.Register ("RIGHT_TO_LEFT")]
	public static global::Evsanix.DataCapture.Core.Common.Platform.Android.Direction RightToLeft {
		// Same static-field read, keyed by the RIGHT_TO_LEFT field.
		get {
			const string __id = "RIGHT_TO_LEFT.Lcom/evsanix/datacapture/core/common/Direction;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			// Wraps the returned constant and releases its local reference.
			return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Platform.Android.Direction> (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.core.common']/class[@name='Direction']/field[@name='TOP_TO_BOTTOM']"
	[global::Android.Runtime.Register ("TOP_TO_BOTTOM")]
	public static global::Evsanix.DataCapture.Core.Common.Platform.Android.Direction TopToBottom {
		// Same pattern, keyed by the TOP_TO_BOTTOM field.
		get {
			const string __id = "TOP_TO_BOTTOM.Lcom/evsanix/datacapture/core/common/Direction;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			// Wraps the TOP_TO_BOTTOM constant.
			return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Platform.Android.Direction> (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.core.common']/class[@name='Direction']/field[@name='VERTICAL']"
	[global::Android.Runtime.Register ("VERTICAL")]
	public static global::Evsanix.DataCapture.Core.Common.Platform.Android.Direction Vertical {
		// Same pattern, keyed by the VERTICAL field.
		get {
			const string __id = "VERTICAL.Lcom/evsanix/datacapture/core/common/Direction;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			// Wraps the VERTICAL constant and takes over its reference.
			return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Platform.Android.Direction> (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
		}
	}

	/// <summary>
	/// Member table for this Java class, used by every field read and static call in this class.
	/// </summary>
	static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/evsanix/datacapture/core/common/Direction", typeof (Direction));

	/// <summary>
	/// Handle for this Java enum class, hiding the inherited class_ref.
	/// </summary>
	internal static new global::System.IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// Gives the base class this type's member table.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't currently support Java.Interop.JniPeerMembers.JniPeerType.PeerReference.Handle")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL3050:RequiresDynamicCode", Justification = "Trimming doesn't currently support Java.Interop.JniPeerMembers.JniPeerType.PeerReference.Handle")]
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// Java class that the base class checks objects against.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't currently support Java.Interop.JniPeerMembers.JniPeerType.PeerReference.Handle")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL3050:RequiresDynamicCode", Justification = "Trimming doesn't currently support Java.Interop.JniPeerMembers.JniPeerType.PeerReference.Handle")]
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	/// <summary>
	/// Managed type paired with ThresholdClass.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Internal, so C# code outside the assembly cannot create Directions and only gets the
	/// constants Java returns.
	/// </summary>
	internal Direction (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}


	// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.common']/class[@name='Direction']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/evsanix/datacapture/core/common/Direction;", "")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't currently support Java.Interop.JniPeerMembers.JniPeerType.PeerReference.Handle")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL3050:RequiresDynamicCode", Justification = "Trimming doesn't currently support Java.Interop.JniPeerMembers.JniPeerType.PeerReference.Handle")]
	public static unsafe global::Evsanix.DataCapture.Core.Common.Platform.Android.Direction ValueOf (string name)
	{
		// Java's valueOf needs a Java string, so the name is converted first and the local
		// reference is freed in the finally block.
		global::System.IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
		// Signature: takes a String and returns a Direction.
		const string __id = "valueOf.(Ljava/lang/String;)Lcom/evsanix/datacapture/core/common/Direction;";
		try {
			// One argument slot, for the name.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (native_name);
			// Java enum valueOf matches names exactly and is case-sensitive. "HORIZONTAL" works,
			// but "Horizontal" is rejected with a Java IllegalArgumentException.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// Wraps the matching constant and takes over its reference.
			return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Platform.Android.Direction> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
		} finally {
			// Keeps name alive until the call has returned.
			global::System.GC.KeepAlive (name);
			// Releases the Java string, even when valueOf throws.
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
		}
	}


	// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.common']/class[@name='Direction']/method[@name='values' and count(parameter)=0]"
	[global::Android.Runtime.Register ("values", "()[Lcom/evsanix/datacapture/core/common/Direction;", "")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't currently support Java.Interop.JniPeerMembers.JniPeerType.PeerReference.Handle")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL3050:RequiresDynamicCode", Justification = "Trimming doesn't currently support Java.Interop.JniPeerMembers.JniPeerType.PeerReference.Handle")]
	public static unsafe global::Evsanix.DataCapture.Core.Common.Platform.Android.Direction[] Values ()
	{
		// Signature of values(), which returns an array of the enum type.
		const string __id = "values.()[Lcom/evsanix/datacapture/core/common/Direction;";

		// Static call with no arguments that returns a Java array reference.
		var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
		// GetArray builds a C# array of Direction wrappers from the Java array. The order follows
		// Java's values(), which is declaration order and need not match the order of the
		// properties above.
		return (global::Evsanix.DataCapture.Core.Common.Platform.Android.Direction[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (global::Evsanix.DataCapture.Core.Common.Platform.Android.Direction));
	}
}
