/*
 * Wraps a Java status object and exposes its code, validity flag and message to C#, implementing
 * IContextStatus with a back-reference to a managed ContextStatus owner. Each property makes a
 * fresh JNI call through the static _members table, so nothing is cached. The unsigned Code
 * property is built on top of CodeProxy's int. Instances come only from the internal handle
 * constructor, so they are always wrappers around Java objects that already exist.
 */
using System;

namespace Evsanix.DataCapture.Core.Common.Platform.Android;

[global::Android.Runtime.Register ("com/evsanix/datacapture/core/common/ContextStatus", DoNotGenerateAcw = true)]
public sealed class ContextStatusProxy : global::Java.Lang.Object, global::Evsanix.DataCapture.Core.Common.Internals.IContextStatus, global::Evsanix.DataCapture.Common.Internals.IOwner<global::Evsanix.DataCapture.Core.Common.ContextStatus>
{
	/// <summary>
	/// Managed ContextStatus that owns this proxy; it is a plain C# property.
	/// </summary>
	public global::Evsanix.DataCapture.Core.Common.ContextStatus Owner { get; set; }

	/// <summary>
	/// Unsigned view of the status code, computed from CodeProxy on each read.
	/// </summary>
	public uint Code {
		get {
			// Convert.ToUInt32 keeps non-negative values, so 42 becomes 42u; any negative code
			// from Java makes it throw OverflowException.
			return Convert.ToUInt32 (CodeProxy);
		}
	}

	/// <summary>
	/// Member table for this Java class, used by the three getters.
	/// </summary>
	static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/evsanix/datacapture/core/common/ContextStatus", typeof (ContextStatusProxy));

	/// <summary>
	/// This class's own Java class handle, hiding the inherited one.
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
	/// Java class the base class compares with when it decides how to dispatch.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't currently support Java.Interop.JniPeerMembers.JniPeerType.PeerReference.Handle")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL3050:RequiresDynamicCode", Justification = "Trimming doesn't currently support Java.Interop.JniPeerMembers.JniPeerType.PeerReference.Handle")]
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	/// <summary>
	/// Managed type that matches ThresholdClass.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// The only constructor, and it is internal, so C# code outside the assembly cannot build a new
	/// Java status object and instances only wrap existing ones.
	/// </summary>
	internal ContextStatusProxy (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}


	/// <summary>
	/// Raw signed code from Java; Code is the unsigned form of it.
	/// </summary>
	public unsafe int CodeProxy {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.common']/class[@name='ContextStatus']/method[@name='getCode' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getCode", "()I", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't currently support Java.Interop.JniPeerMembers.JniPeerType.PeerReference.Handle")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL3050:RequiresDynamicCode", Justification = "Trimming doesn't currently support Java.Interop.JniPeerMembers.JniPeerType.PeerReference.Handle")]
		get {
			// Name and signature of getCode.
			const string __id = "getCode.()I";

			// Nonvirtual int call; the value comes back without conversion.
			var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			return __rm;
		}
	}


	/// <summary>
	/// Validity flag read from Java each time it is accessed.
	/// </summary>
	public unsafe bool IsValid {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.common']/class[@name='ContextStatus']/method[@name='isValid' and count(parameter)=0]"
		[global::Android.Runtime.Register ("isValid", "()Z", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't currently support Java.Interop.JniPeerMembers.JniPeerType.PeerReference.Handle")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL3050:RequiresDynamicCode", Justification = "Trimming doesn't currently support Java.Interop.JniPeerMembers.JniPeerType.PeerReference.Handle")]
		get {
			// Name and signature of isValid, which returns a JNI boolean.
			const string __id = "isValid.()Z";

			// The JNI boolean arrives as a C# bool.
			var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			return __rm;
		}
	}


	/// <summary>
	/// Status text read from Java as a string.
	/// </summary>
	public unsafe string Message {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.common']/class[@name='ContextStatus']/method[@name='getMessage' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getMessage", "()Ljava/lang/String;", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't currently support Java.Interop.JniPeerMembers.JniPeerType.PeerReference.Handle")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL3050:RequiresDynamicCode", Justification = "Trimming doesn't currently support Java.Interop.JniPeerMembers.JniPeerType.PeerReference.Handle")]
		get {
			// Name and signature of getMessage.
			const string __id = "getMessage.()Ljava/lang/String;";

			// Returns a local reference to the Java string.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// Converts the string to .NET and releases the local reference.
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
		}
	}
}
