/*
 * Base wrapper for the Java sound object, implementing ISound and holding a link back to a managed
 * Sound owner. It offers a static default-sound lookup, two read-only properties and a JSON
 * export, each a single JNI call through the static _members table. AssetSoundProxy and
 * ResourceSoundProxy derive from it and reach it through the protected handle constructor. The two
 * public constructors build Java objects directly from a resource id or an asset name, and both
 * are marked obsolete.
 */
using System;

namespace Evsanix.DataCapture.Core.Common.Feedback.Platform.Android;

[global::Android.Runtime.Register("com/evsanix/datacapture/core/common/feedback/Sound", DoNotGenerateAcw = true)]
public class SoundProxy : global::Java.Lang.Object, global::Evsanix.DataCapture.Core.Common.Feedback.Internals.ISound, global::Evsanix.DataCapture.Common.Internals.IOwner<global::Evsanix.DataCapture.Core.Common.Feedback.Sound>
{
	/// <summary>
	/// Back-reference to the managed Sound object this proxy serves; it is a plain property and is
	/// not sent to Java.
	/// </summary>
	public global::Evsanix.DataCapture.Core.Common.Feedback.Sound Owner { get; set; }

	/// <summary>
	/// Public entry point for the default sound; it forwards to DefaultSoundProxy and returns that
	/// wrapper unchanged.
	/// </summary>
	public static global::Evsanix.DataCapture.Core.Common.Feedback.Platform.Android.SoundProxy GetDefault ()
	{
		return DefaultSoundProxy ();
	}

	/// <summary>
	/// JNI lookup table for this Java class. The members of this class resolve through this table
	/// even when the instance is one of the subclasses.
	/// </summary>
	static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/evsanix/datacapture/core/common/feedback/Sound", typeof (SoundProxy));

	/// <summary>
	/// This class's own Java class handle, which hides the one inherited from Java.Lang.Object.
	/// </summary>
	internal static new global::System.IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// Exposes _members to the base class; each subclass overrides this again with its own table.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't currently support Java.Interop.JniPeerMembers.JniPeerType.PeerReference.Handle")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL3050:RequiresDynamicCode", Justification = "Trimming doesn't currently support Java.Interop.JniPeerMembers.JniPeerType.PeerReference.Handle")]
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// Java class handle that the base class uses to tell this type apart from a Java subclass.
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
	/// Protected so AssetSoundProxy and ResourceSoundProxy can chain to it, both when wrapping an
	/// existing reference and, with IntPtr.Zero, from their public constructors.
	/// </summary>
	protected SoundProxy (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

#pragma warning disable 168
	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evsanix.datacapture.core.common.feedback']/class[@name='Sound']/constructor[@name='Sound' and count(parameter)=1 and parameter[1][@type='int']]"
	[global::Android.Runtime.Register (".ctor", "(I)V", "")]

	[System.Obsolete ("deprecated")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't currently support Java.Interop.JniPeerMembers.JniPeerType.PeerReference.Handle")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL3050:RequiresDynamicCode", Justification = "Trimming doesn't currently support Java.Interop.JniPeerMembers.JniPeerType.PeerReference.Handle")]
	public unsafe SoundProxy (int resourceId) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
	{
		// Both public constructors here are marked obsolete; ResourceSoundProxy and
		// AssetSoundProxy provide the same int and string forms. Each returns early if a handle
		// already exists.
		if (Handle != IntPtr.Zero)
			return;

		// Signature for the Java constructor that takes an int.
		const string __id = "(I)V";
		try {
			// One argument slot, allocated on the stack.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (resourceId);
			// Passes GetType(), so a managed subclass that reaches this constructor is created as
			// its own runtime type.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			// Attaches the Java object before the constructor finishes, taking ownership of the
			// local reference.
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			// Second half of construction, with the same signature and arguments.
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		} finally {
		}
	}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evsanix.datacapture.core.common.feedback']/class[@name='Sound']/constructor[@name='Sound' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]

	[System.Obsolete ("deprecated")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't currently support Java.Interop.JniPeerMembers.JniPeerType.PeerReference.Handle")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL3050:RequiresDynamicCode", Justification = "Trimming doesn't currently support Java.Interop.JniPeerMembers.JniPeerType.PeerReference.Handle")]
	public unsafe SoundProxy (string assetName) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
	{
		// Same early return as the int form, for an object that already has a Java handle.
		if (Handle != IntPtr.Zero)
			return;

		// A Java string local reference is needed for the call and is released in the finally
		// block.
		IntPtr native_assetName = global::Android.Runtime.JNIEnv.NewString (assetName);
		const string __id = "(Ljava/lang/String;)V";
		try {
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (native_assetName);
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		} finally {
			// Keeps the managed string alive until the JNI work is done.
			global::System.GC.KeepAlive (assetName);
			// Releases the NewString reference so local references do not pile up on the thread.
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_assetName);
		}
	}

#pragma warning restore 168


	/// <summary>
	/// Read-only property backed by the Java getAssetName method; every read makes a new JNI call.
	/// </summary>
	public unsafe string AssetName {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.common.feedback']/class[@name='Sound']/method[@name='getAssetName' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getAssetName", "()Ljava/lang/String;", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't currently support Java.Interop.JniPeerMembers.JniPeerType.PeerReference.Handle")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL3050:RequiresDynamicCode", Justification = "Trimming doesn't currently support Java.Interop.JniPeerMembers.JniPeerType.PeerReference.Handle")]
		get {
			// Method name and signature together, in the form the member table expects.
			const string __id = "getAssetName.()Ljava/lang/String;";

			// The call is nonvirtual, so the Sound class's own getAssetName runs even when the
			// Java object is a subclass that overrides it.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// Copies the Java string into a .NET string and releases the returned local reference.
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
		}
	}


	/// <summary>
	/// Read-only property backed by getResourceId, fetched again on every access.
	/// </summary>
	public unsafe int ResourceId {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.common.feedback']/class[@name='Sound']/method[@name='getResourceId' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getResourceId", "()I", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't currently support Java.Interop.JniPeerMembers.JniPeerType.PeerReference.Handle")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL3050:RequiresDynamicCode", Justification = "Trimming doesn't currently support Java.Interop.JniPeerMembers.JniPeerType.PeerReference.Handle")]
		get {
			const string __id = "getResourceId.()I";

			// An int comes back directly, so there is no reference to release.
			var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			return __rm;
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.common.feedback']/class[@name='Sound']/method[@name='defaultSound' and count(parameter)=0]"
	[global::Android.Runtime.Register ("defaultSound", "()Lcom/evsanix/datacapture/core/common/feedback/Sound;", "")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't currently support Java.Interop.JniPeerMembers.JniPeerType.PeerReference.Handle")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL3050:RequiresDynamicCode", Justification = "Trimming doesn't currently support Java.Interop.JniPeerMembers.JniPeerType.PeerReference.Handle")]
	internal static unsafe global::Evsanix.DataCapture.Core.Common.Feedback.Platform.Android.SoundProxy? DefaultSoundProxy ()
	{
		// Static method with no parameters that returns a Sound.
		const string __id = "defaultSound.()Lcom/evsanix/datacapture/core/common/feedback/Sound;";

		// Static invocation, so there is no instance; null stands in for the empty argument list.
		var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
		// GetObject wraps the returned reference as a SoundProxy, or as a registered subclass if
		// the runtime matches a more specific type, and takes over the local reference.
		return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Feedback.Platform.Android.SoundProxy> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.common.feedback']/class[@name='Sound']/method[@name='toJson' and count(parameter)=0]"
	[global::Android.Runtime.Register ("toJson", "()Ljava/lang/String;", "")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't currently support Java.Interop.JniPeerMembers.JniPeerType.PeerReference.Handle")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL3050:RequiresDynamicCode", Justification = "Trimming doesn't currently support Java.Interop.JniPeerMembers.JniPeerType.PeerReference.Handle")]
	public unsafe string ToJson ()
	{
		// Signature of the Java toJson method: no parameters, returns a String.
		const string __id = "toJson.()Ljava/lang/String;";

		// A nonvirtual call, so on an AssetSoundProxy or ResourceSoundProxy this still runs the
		// Sound class's toJson.
		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
		// Converts the Java result to a .NET string and frees the local reference.
		return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
	}
}
