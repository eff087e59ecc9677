/*
 * Wraps the Java vibration object, implementing IVibration and linking back to a managed Vibration
 * owner. Reads and writes of amplitude and duration, plus the static default lookup, are each one
 * JNI call through the static _members table. This class is not sealed, and its ToJson is virtual
 * with a native callback, so a managed subclass's override can also be reached from Java.
 * DefaultAmplitude is a C# const that mirrors a Java field, so its value is copied into calling
 * code when that code is compiled.
 */
using System;

namespace Evsanix.DataCapture.Core.Common.Feedback.Platform.Android;

[global::Android.Runtime.Register ("com/evsanix/datacapture/core/common/feedback/Vibration", DoNotGenerateAcw = true)]
public class VibrationProxy : global::Java.Lang.Object, global::Evsanix.DataCapture.Core.Common.Feedback.Internals.IVibration, global::Evsanix.DataCapture.Common.Internals.IOwner<global::Evsanix.DataCapture.Core.Common.Feedback.Vibration>
{
	// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.core.common.feedback']/class[@name='Vibration']/field[@name='DEFAULT_AMPLITUDE' and @type='int']"
	[global::Android.Runtime.Register ("DEFAULT_AMPLITUDE")]
	public const int DefaultAmplitude = (int) -1;

	/// <summary>
	/// Managed Vibration that owns this proxy; it stays on the C# side.
	/// </summary>
	public global::Evsanix.DataCapture.Core.Common.Feedback.Vibration Owner { get; set; }

	/// <summary>
	/// Public wrapper around DefaultVibrationProxy that passes its result through.
	/// </summary>
	public static global::Evsanix.DataCapture.Core.Common.Feedback.Platform.Android.VibrationProxy GetDefault ()
	{
		return DefaultVibrationProxy ();
	}

	/// <summary>
	/// Member table for this Java class, shared by all instances and used by every call below.
	/// </summary>
	static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/evsanix/datacapture/core/common/feedback/Vibration", typeof (VibrationProxy));

	/// <summary>
	/// Handle for this Java class, hiding the inherited class_ref.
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
	/// Java class that the base class compares with the object's actual class.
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
	/// Protected handle constructor, used by the runtime and by subclasses to wrap an existing Java
	/// reference.
	/// </summary>
	protected VibrationProxy (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evsanix.datacapture.core.common.feedback']/class[@name='Vibration']/constructor[@name='Vibration' and count(parameter)=0]"
	[global::Android.Runtime.Register (".ctor", "()V", "")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't currently support Java.Interop.JniPeerMembers.JniPeerType.PeerReference.Handle")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL3050:RequiresDynamicCode", Justification = "Trimming doesn't currently support Java.Interop.JniPeerMembers.JniPeerType.PeerReference.Handle")]
	public unsafe VibrationProxy () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
	{
		// If a handle is already set, for example by an activation path, the Java object exists
		// and must not be created again.
		if (Handle != IntPtr.Zero)
			return;

		// Signature of the no-argument Java constructor.
		const string __id = "()V";
		try {
			// No arguments, so null is passed. GetType() rather than typeof(VibrationProxy) means
			// a managed subclass is created as itself.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// Takes ownership of the new reference before construction completes.
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			// Finishes construction with the same signature; the two calls must stay paired.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		} finally {
		}
	}


	/// <summary>
	/// Read/write property; each get or set crosses JNI, and nothing is cached in C#.
	/// </summary>
	public unsafe int Amplitude {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.common.feedback']/class[@name='Vibration']/method[@name='getAmplitude' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getAmplitude", "()I", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't currently support Java.Interop.JniPeerMembers.JniPeerType.PeerReference.Handle")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL3050:RequiresDynamicCode", Justification = "Trimming doesn't currently support Java.Interop.JniPeerMembers.JniPeerType.PeerReference.Handle")]
		get {
			// Identifies the Java getAmplitude method by name and signature.
			const string __id = "getAmplitude.()I";

			// Nonvirtual int call on this object; the value is returned as is.
			var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.common.feedback']/class[@name='Vibration']/method[@name='setAmplitude' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("setAmplitude", "(I)V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't currently support Java.Interop.JniPeerMembers.JniPeerType.PeerReference.Handle")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL3050:RequiresDynamicCode", Justification = "Trimming doesn't currently support Java.Interop.JniPeerMembers.JniPeerType.PeerReference.Handle")]
		set {
			// Identifies setAmplitude, which takes one int and returns nothing.
			const string __id = "setAmplitude.(I)V";

			// Stack slot for the single int argument.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// No check is made in C#: any int, including DefaultAmplitude (-1), is passed to Java
			// unchanged.
			__args [0] = new global::Java.Interop.JniArgumentValue (value);
			// Void call, so there is no result or reference to clean up.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}
	}

	/// <summary>
	/// Marked obsolete; it returns the same TimeInterval wrapper type as the Duration getter, but
	/// reads getVibrateTime.
	/// </summary>
	[global::System.Obsolete ("deprecated")]

	public unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Time.Platform.Android.TimeInterval VibrateTime {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.common.feedback']/class[@name='Vibration']/method[@name='getVibrateTime' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getVibrateTime", "()Lcom/evsanix/datacapture/core/time/TimeInterval;", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't currently support Java.Interop.JniPeerMembers.JniPeerType.PeerReference.Handle")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL3050:RequiresDynamicCode", Justification = "Trimming doesn't currently support Java.Interop.JniPeerMembers.JniPeerType.PeerReference.Handle")]
		get {
			// Getter signature that returns a TimeInterval object.
			const string __id = "getVibrateTime.()Lcom/evsanix/datacapture/core/time/TimeInterval;";

			// Returns a local reference to the Java TimeInterval.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// Wraps that reference as a TimeInterval and hands ownership of it to the wrapper.
			return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Time.Platform.Android.TimeInterval> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
		}
	}
	/// <summary>
	/// Read/write duration. The getter returns a wrapper, and the setter passes the wrapper's Java
	/// handle.
	/// </summary>
	public unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Time.Platform.Android.TimeInterval Duration {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.common.feedback']/class[@name='Vibration']/method[@name='getDuration' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getDuration", "()Lcom/evsanix/datacapture/core/time/TimeInterval;", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't currently support Java.Interop.JniPeerMembers.JniPeerType.PeerReference.Handle")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL3050:RequiresDynamicCode", Justification = "Trimming doesn't currently support Java.Interop.JniPeerMembers.JniPeerType.PeerReference.Handle")]
		get {
			// Name and signature of getDuration.
			const string __id = "getDuration.()Lcom/evsanix/datacapture/core/time/TimeInterval;";

			// Nonvirtual object call that returns a local reference.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Time.Platform.Android.TimeInterval> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.common.feedback']/class[@name='Vibration']/method[@name='setDuration' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.time.TimeInterval']]"
		[global::Android.Runtime.Register ("setDuration", "(Lcom/evsanix/datacapture/core/time/TimeInterval;)V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't currently support Java.Interop.JniPeerMembers.JniPeerType.PeerReference.Handle")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL3050:RequiresDynamicCode", Justification = "Trimming doesn't currently support Java.Interop.JniPeerMembers.JniPeerType.PeerReference.Handle")]
		set {
			// Signature of setDuration, which takes one TimeInterval.
			const string __id = "setDuration.(Lcom/evsanix/datacapture/core/time/TimeInterval;)V";
			// The try/finally makes sure KeepAlive runs even if the Java call throws.
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null value is sent as a Java null (IntPtr.Zero); otherwise the handle of
				// value's Java object is passed.
				__args [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				// Calls the Java setter on this object with that handle.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps value reachable until the Java call returns, so its handle stays valid for
				// the whole call.
				global::System.GC.KeepAlive (value);
			}
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.common.feedback']/class[@name='Vibration']/method[@name='defaultVibration' and count(parameter)=0]"
	[global::Android.Runtime.Register ("defaultVibration", "()Lcom/evsanix/datacapture/core/common/feedback/Vibration;", "")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't currently support Java.Interop.JniPeerMembers.JniPeerType.PeerReference.Handle")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL3050:RequiresDynamicCode", Justification = "Trimming doesn't currently support Java.Interop.JniPeerMembers.JniPeerType.PeerReference.Handle")]
	internal static unsafe global::Evsanix.DataCapture.Core.Common.Feedback.Platform.Android.VibrationProxy? DefaultVibrationProxy ()
	{
		// Static method that returns the default Vibration.
		const string __id = "defaultVibration.()Lcom/evsanix/datacapture/core/common/feedback/Vibration;";

		// Static call with no arguments, so no instance or argument array is needed.
		var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
		// Wraps the result as a VibrationProxy, or as a more specific registered type, taking over
		// the local reference.
		return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Feedback.Platform.Android.VibrationProxy> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
	}


	/// <summary>
	/// Cached delegate for the Java-to-C# toJson callback; it stays null until GetToJsonHandler
	/// first runs.
	/// </summary>
	static Delegate? cb_toJson;
#pragma warning disable 0169
	/// <summary>
	/// Named in the Register attribute on ToJson. The runtime calls it to get the native callback
	/// when a managed subclass is registered with Java.
	/// </summary>
	static Delegate GetToJsonHandler ()
	{
		// Builds the delegate once and reuses it on later calls.
		if (cb_toJson == null)
			cb_toJson = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ToJson);
		// Returns the same delegate on every call after the first.
		return cb_toJson;
	}

	/// <summary>
	/// Entry point when Java calls toJson on the Java peer of a managed object: it finds the
	/// wrapper and calls ToJson, so a C# override runs.
	/// </summary>
	static IntPtr n_ToJson (IntPtr jnienv, IntPtr native__this)
	{
		// DoNotTransfer, because native__this belongs to the calling Java frame and the wrapper
		// must not release it.
		var __this = global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Core.Common.Feedback.Platform.Android.VibrationProxy> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		// Turns the C# result into a new Java string, which is returned to the Java caller.
		return global::Android.Runtime.JNIEnv.NewString (__this.ToJson ());
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.common.feedback']/class[@name='Vibration']/method[@name='toJson' and count(parameter)=0]"
	[global::Android.Runtime.Register ("toJson", "()Ljava/lang/String;", "GetToJsonHandler")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't currently support Java.Interop.JniPeerMembers.JniPeerType.PeerReference.Handle")]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL3050:RequiresDynamicCode", Justification = "Trimming doesn't currently support Java.Interop.JniPeerMembers.JniPeerType.PeerReference.Handle")]
	public virtual unsafe string ToJson ()
	{
		// Signature shared by the outgoing call and the Register attribute.
		const string __id = "toJson.()Ljava/lang/String;";

		// Unlike the getters, this call is virtual, because ToJson can be overridden.
		var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
		// Copies the Java string to .NET and frees the local reference.
		return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
	}
}
