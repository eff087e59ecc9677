/*
 * Wraps a Java sound object that is created from an asset name, as a sealed subclass of
 * SoundProxy. Every JNI lookup for this type goes through the one static _members table. The
 * overridden JniPeerMembers, ThresholdClass and ThresholdType pass that table to the base
 * Java.Lang.Object machinery, so the base classes know which Java class and managed type this
 * wrapper stands for. An instance comes either from the string constructor, which builds a new
 * Java object, or from the internal handle constructor, which the runtime uses to wrap a Java
 * reference that already exists.
 */
using System;

namespace Evsanix.DataCapture.Core.Common.Feedback.Platform.Android;

[global::Android.Runtime.Register ("com/evsanix/datacapture/core/common/feedback/AssetSound", DoNotGenerateAcw = true)]
public sealed class AssetSoundProxy : global::Evsanix.DataCapture.Core.Common.Feedback.Platform.Android.SoundProxy
{
	/// <summary>
	/// Shared by all instances of this type and resolves the Java class by its JNI name. The
	/// constructor below finds its Java constructor through it, using the signature string.
	/// </summary>
	static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/evsanix/datacapture/core/common/feedback/AssetSound", typeof (AssetSoundProxy));

	/// <summary>
	/// Hides the base class's class_ref and returns this class's own Java class handle instead of
	/// the parent's.
	/// </summary>
	internal static new global::System.IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// Hands the table to the base class so its JNI helpers resolve against this Java class rather
	/// than SoundProxy's.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't currently support Java.Interop.JniPeerMembers.JniPeerType.PeerReference.Handle")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL3050:RequiresDynamicCode", Justification = "Trimming doesn't currently support Java.Interop.JniPeerMembers.JniPeerType.PeerReference.Handle")]
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// Reports this type's Java class to the base class, which compares it with the object's real
	/// class.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't currently support Java.Interop.JniPeerMembers.JniPeerType.PeerReference.Handle")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL3050:RequiresDynamicCode", Justification = "Trimming doesn't currently support Java.Interop.JniPeerMembers.JniPeerType.PeerReference.Handle")]
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	/// <summary>
	/// The managed counterpart of ThresholdClass: the type that _members was registered with.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Wraps a Java reference that already exists; transfer says whether this wrapper takes over
	/// the reference or only borrows it.
	/// </summary>
	internal AssetSoundProxy (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

#pragma warning disable 168
	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evsanix.datacapture.core.common.feedback']/class[@name='AssetSound']/constructor[@name='AssetSound' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't currently support Java.Interop.JniPeerMembers.JniPeerType.PeerReference.Handle")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL3050:RequiresDynamicCode", Justification = "Trimming doesn't currently support Java.Interop.JniPeerMembers.JniPeerType.PeerReference.Handle")]
	public unsafe AssetSoundProxy (string assetName) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
	{
		// A non-zero handle means a Java object is already attached, so the body must not create a
		// second one.
		if (Handle != IntPtr.Zero)
			return;

		// Makes a Java string local reference from assetName; the finally block releases it on
		// every path, including when the constructor throws.
		IntPtr native_assetName = global::Android.Runtime.JNIEnv.NewString (assetName);
		const string __id = "(Ljava/lang/String;)V";
		try {
			// One stack slot, matching the single String parameter in the signature.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (native_assetName);
			// Starts creating the Java object for the given signature and argument, using this
			// object's runtime type.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			// Attaches the new reference before construction finishes; TransferLocalRef lets the
			// wrapper own it and release the local reference itself.
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			// Completes the constructor call with the same signature and arguments, so these two
			// calls must stay paired and in this order.
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		} finally {
			// Keeps assetName reachable until the Java call has returned.
			global::System.GC.KeepAlive (assetName);
			// Frees the local reference made by NewString; without this, repeated construction on
			// one native thread would fill the JNI local reference table.
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_assetName);
		}
	}

#pragma warning restore 168

}
