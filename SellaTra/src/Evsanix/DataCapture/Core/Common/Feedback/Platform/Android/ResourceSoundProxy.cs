/*
 * Wraps a Java sound object that is created from an integer resource id, as a sealed subclass of
 * SoundProxy. It follows the same pattern as AssetSoundProxy: one static _members table, exposed
 * through the three overrides, drives every JNI lookup. The int constructor builds a new Java
 * object, and the internal handle constructor lets the runtime wrap a reference that already
 * exists. Because the only argument is a primitive, no Java reference has to be freed after
 * construction.
 */
using System;

namespace Evsanix.DataCapture.Core.Common.Feedback.Platform.Android;

[global::Android.Runtime.Register ("com/evsanix/datacapture/core/common/feedback/ResourceSound", DoNotGenerateAcw = true)]
public sealed class ResourceSoundProxy : global::Evsanix.DataCapture.Core.Common.Feedback.Platform.Android.SoundProxy
{
	/// <summary>
	/// One lookup table for this Java class, shared by every instance and used to resolve the int
	/// constructor.
	/// </summary>
	static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/evsanix/datacapture/core/common/feedback/ResourceSound", typeof (ResourceSoundProxy));

	/// <summary>
	/// Replaces the inherited class_ref with the handle of this wrapper's own Java class.
	/// </summary>
	internal static new global::System.IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// Lets the base class run its JNI helpers against this class's member table.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't currently support Java.Interop.JniPeerMembers.JniPeerType.PeerReference.Handle")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL3050:RequiresDynamicCode", Justification = "Trimming doesn't currently support Java.Interop.JniPeerMembers.JniPeerType.PeerReference.Handle")]
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// The Java class the base class checks against when it decides how to dispatch.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't currently support Java.Interop.JniPeerMembers.JniPeerType.PeerReference.Handle")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL3050:RequiresDynamicCode", Justification = "Trimming doesn't currently support Java.Interop.JniPeerMembers.JniPeerType.PeerReference.Handle")]
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	/// <summary>
	/// The managed type that was registered with _members.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Used by the runtime to wrap an existing Java reference; the ownership flag controls whether
	/// that reference is released when the wrapper is done with it.
	/// </summary>
	internal ResourceSoundProxy (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

#pragma warning disable 168
	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evsanix.datacapture.core.common.feedback']/class[@name='ResourceSound']/constructor[@name='ResourceSound' and count(parameter)=1 and parameter[1][@type='int']]"
	[global::Android.Runtime.Register (".ctor", "(I)V", "")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't currently support Java.Interop.JniPeerMembers.JniPeerType.PeerReference.Handle")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL3050:RequiresDynamicCode", Justification = "Trimming doesn't currently support Java.Interop.JniPeerMembers.JniPeerType.PeerReference.Handle")]
	public unsafe ResourceSoundProxy (int resourceId) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
	{
		// Returns early if the base constructor or an activation path has already given this
		// object a Java handle.
		if (Handle != IntPtr.Zero)
			return;

		// JNI signature: one int parameter and a void return. It must match the Register attribute
		// above.
		const string __id = "(I)V";
		try {
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// The int is stored directly in the argument slot; unlike a string, it needs no Java
			// reference.
			__args [0] = new global::Java.Interop.JniArgumentValue (resourceId);
			// Begins creating the Java object with this signature, for the wrapper's runtime type.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			// Stores the handle before FinishCreateInstance runs, so the managed wrapper is
			// already bound when construction completes.
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			// Finishes the Java constructor call; it must use the same __id and __args as
			// StartCreateInstance.
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		} finally {
		}
	}

#pragma warning restore 168

}
