/*
 * Wraps a Java analytics-parameter object for .NET code through JNI. Each public constructor
 * converts its managed arguments into a JNI argument block, creates the Java instance, and binds
 * it to this managed peer. Each property and method calls the matching Java method by name and
 * descriptor and converts the result back into .NET values. All calls go through the shared
 * _members table. The constructors add parameters one at a time in a fixed order, from
 * payPalContextId up to errorDescription, and Copy takes all twelve in that same order. Managed
 * strings become Java local references that a finally block releases, and Long arguments are kept
 * alive until the JNI call ends.
 */
using System;
using Android.Runtime;

namespace Com.Belvitia.Api.Core;

/// <java-name>com/belvitia/api/core/AnalyticsEventParams</java-name>
[global::System.Obsolete("While this type is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
[global::Android.Runtime.Register ("com/belvitia/api/core/AnalyticsEventParams", DoNotGenerateAcw=true)]
public sealed partial class AnalyticsEventParams : global::Java.Lang.Object {
	/// <summary>
	/// Holds the JNI class name and the managed type for this binding. Every constructor, property
	/// and method resolves its Java member through this table using a name plus a descriptor
	/// string, so a descriptor that differs from the Java signature would not resolve to a method.
	/// </summary>
	static readonly global::Java.Interop.JniPeerMembers _members =
		new global::Android.Runtime.XAPeerMembers ("com/belvitia/api/core/AnalyticsEventParams", typeof (AnalyticsEventParams));

	/// <summary>
	/// Returns the raw JNI handle of the Java class, read from the same _members lookup. It is
	/// static, so it describes the class and not any particular instance.
	/// </summary>
	internal static new global::System.IntPtr class_ref {
		get {
			// Reads the class handle through the peer type that _members resolved from the class
			// name given in its construction.
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// Gives the base Java.Lang.Object this class's member table, so calls made through the base
	/// dispatch against this Java class rather than a parent's.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// Reports this binding's Java class handle to the base class. It reads the same value that
	/// class_ref returns.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	/// <summary>
	/// Reports the managed type registered in _members, which is the typeof(AnalyticsEventParams)
	/// passed when the table was built.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Wraps a Java object that already exists instead of creating one. The transfer value tells
	/// the base class whether this peer takes over the given reference or leaves it with the
	/// caller. No Java constructor runs on this path.
	/// </summary>
	internal AnalyticsEventParams (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
		: base (javaReference, transfer)
	{}

	/// <summary>
	/// Creates a Java instance through its no-argument constructor, descriptor ()V. The base call
	/// starts with no handle and DoNotTransfer, so the body decides whether a Java object still has
	/// to be made.
	/// </summary>
	[global::Android.Runtime.Register (".ctor", "()V", "")]
	public unsafe AnalyticsEventParams ()
		: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A non-zero Handle means a Java object is already bound to this peer before the body
		// runs. In that case the body returns, so a second Java instance is not created for the
		// same peer.
		if (Handle != IntPtr.Zero)
			return;

		// The argument pointer is null because ()V takes no arguments. GetType() is passed so that
		// creation is based on the actual runtime type of this peer.
		global::Java.Interop.JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
		// TransferLocalRef hands the new local reference to the peer, so o needs no separate
		// DeleteLocalRef. The handle is set before FinishCreateInstance, so the Java constructor
		// runs on an object that is already tied to this peer.
		SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
		// This call must use the same descriptor as StartCreateInstance. Otherwise the two steps
		// would name different Java constructors.
		_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
	}

	/// <summary>
	/// Follows the same three steps as the no-argument constructor, with one string argument
	/// matching the (Ljava/lang/String;)V descriptor.
	/// </summary>
	[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
	public unsafe AnalyticsEventParams (string? payPalContextId)
		: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// Uses the same early return as the other constructors when a handle is already bound.
		if (Handle != IntPtr.Zero)
			return;

		// NewString creates a Java string as a JNI local reference before the try block. Deleting
		// that local reference later only drops this native reference; it does not destroy a
		// string the Java object may still hold.
		IntPtr native_payPalContextId = global::Android.Runtime.JNIEnv.NewString (payPalContextId);
		try {
			// stackalloc sizes the argument block to the parameter count in the descriptor, here
			// 1. The block lives until this constructor returns, which is after both JNI calls
			// have read it.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// Slot order must follow the descriptor. Slot 0 is the first Ljava/lang/String; entry.
			__args [0] = new global::Java.Interop.JniArgumentValue (native_payPalContextId);
			global::Java.Interop.JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args);
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
		} finally {
			// Runs whether creation succeeded or threw, so the local reference table does not keep
			// entries for strings already handed to Java.
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_payPalContextId);
		}
	}

	/// <summary>
	/// Adds isVaultRequest, which the descriptor encodes as Z, a Java boolean, right after the
	/// first string.
	/// </summary>
	[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Z)V", "")]
	public unsafe AnalyticsEventParams (string? payPalContextId, bool isVaultRequest)
		: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		if (Handle != IntPtr.Zero)
			return;

		IntPtr native_payPalContextId = global::Android.Runtime.JNIEnv.NewString (payPalContextId);
		try {
			// Two slots, matching the two entries in (Ljava/lang/String;Z)V.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue (native_payPalContextId);
			// The bool is stored in the block by value. Unlike a string, it creates no reference
			// and needs no cleanup in finally.
			__args [1] = new global::Java.Interop.JniArgumentValue (isVaultRequest);
			global::Java.Interop.JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Z)V", GetType (), __args);
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Z)V", this, __args);
		} finally {
			// Only payPalContextId needs releasing here, because the boolean made no reference.
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_payPalContextId);
		}
	}

	/// <summary>
	/// Adds startTime, a nullable boxed Java Long. It travels as an object reference, descriptor
	/// Ljava/lang/Long;, and not as a primitive long.
	/// </summary>
	[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;ZLjava/lang/Long;)V", "")]
	public unsafe AnalyticsEventParams (string? payPalContextId, bool isVaultRequest, global::Java.Lang.Long? startTime)
		: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		if (Handle != IntPtr.Zero)
			return;

		IntPtr native_payPalContextId = global::Android.Runtime.JNIEnv.NewString (payPalContextId);
		try {
			// Three slots, for String, Z and Long in that order.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
			__args [0] = new global::Java.Interop.JniArgumentValue (native_payPalContextId);
			__args [1] = new global::Java.Interop.JniArgumentValue (isVaultRequest);
			// A null startTime becomes handle zero, which JNI reads as a Java null. Otherwise the
			// existing peer's handle is borrowed, so no new reference is created here and none has
			// to be deleted.
			__args [2] = new global::Java.Interop.JniArgumentValue ((startTime == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) startTime).Handle);
			global::Java.Interop.JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;ZLjava/lang/Long;)V", GetType (), __args);
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;ZLjava/lang/Long;)V", this, __args);
		} finally {
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_payPalContextId);
			// KeepAlive keeps startTime reachable until after the Java constructor has run.
			// Without it, the peer could be collected once its Handle was read, and the raw handle
			// in slot 2 could become invalid during the call.
			global::System.GC.KeepAlive (startTime);
		}
	}

	/// <summary>
	/// Adds endTime as a second nullable Long. The descriptor now ends in two Ljava/lang/Long;
	/// entries before the closing )V.
	/// </summary>
	[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;ZLjava/lang/Long;Ljava/lang/Long;)V", "")]
	public unsafe AnalyticsEventParams (string? payPalContextId, bool isVaultRequest, global::Java.Lang.Long? startTime, global::Java.Lang.Long? endTime)
		: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		if (Handle != IntPtr.Zero)
			return;

		IntPtr native_payPalContextId = global::Android.Runtime.JNIEnv.NewString (payPalContextId);
		try {
			// Four slots: payPalContextId, isVaultRequest, startTime, endTime.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
			__args [0] = new global::Java.Interop.JniArgumentValue (native_payPalContextId);
			__args [1] = new global::Java.Interop.JniArgumentValue (isVaultRequest);
			__args [2] = new global::Java.Interop.JniArgumentValue ((startTime == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) startTime).Handle);
			// Uses the same null-to-zero rule as startTime and places the value in slot 3.
			__args [3] = new global::Java.Interop.JniArgumentValue ((endTime == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) endTime).Handle);
			global::Java.Interop.JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;ZLjava/lang/Long;Ljava/lang/Long;)V", GetType (), __args);
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;ZLjava/lang/Long;Ljava/lang/Long;)V", this, __args);
		} finally {
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_payPalContextId);
			global::System.GC.KeepAlive (startTime);
			// endTime needs its own KeepAlive for the same reason as startTime. Passing a null
			// reference to KeepAlive does nothing.
			global::System.GC.KeepAlive (endTime);
		}
	}

	/// <summary>
	/// From here on, each longer constructor appends one more string after the two Long values.
	/// Each extra string needs its own NewString and its own DeleteLocalRef.
	/// </summary>
	[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;ZLjava/lang/Long;Ljava/lang/Long;Ljava/lang/String;)V", "")]
	public unsafe AnalyticsEventParams (string? payPalContextId, bool isVaultRequest, global::Java.Lang.Long? startTime, global::Java.Lang.Long? endTime, string? endpoint)
		: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		if (Handle != IntPtr.Zero)
			return;

		IntPtr native_payPalContextId = global::Android.Runtime.JNIEnv.NewString (payPalContextId);
		// Strings are converted in parameter order. payPalContextId goes to slot 0 and endpoint to
		// slot 4, with the boolean and the two Long values between them.
		IntPtr native_endpoint = global::Android.Runtime.JNIEnv.NewString (endpoint);
		try {
			// Five slots, one per descriptor entry: String, Z, Long, Long, String.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [5];
			__args [0] = new global::Java.Interop.JniArgumentValue (native_payPalContextId);
			__args [1] = new global::Java.Interop.JniArgumentValue (isVaultRequest);
			__args [2] = new global::Java.Interop.JniArgumentValue ((startTime == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) startTime).Handle);
			__args [3] = new global::Java.Interop.JniArgumentValue ((endTime == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) endTime).Handle);
			// Slot 4 is endpoint, the fifth descriptor entry.
			__args [4] = new global::Java.Interop.JniArgumentValue (native_endpoint);
			global::Java.Interop.JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;ZLjava/lang/Long;Ljava/lang/Long;Ljava/lang/String;)V", GetType (), __args);
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;ZLjava/lang/Long;Ljava/lang/Long;Ljava/lang/String;)V", this, __args);
		} finally {
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_payPalContextId);
			// Every handle created by NewString in this constructor is released here, one
			// DeleteLocalRef each.
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_endpoint);
			global::System.GC.KeepAlive (startTime);
			global::System.GC.KeepAlive (endTime);
		}
	}

	/// <summary>
	/// Six arguments: the five of the previous constructor plus experiment, which goes last.
	/// </summary>
	[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;ZLjava/lang/Long;Ljava/lang/Long;Ljava/lang/String;Ljava/lang/String;)V", "")]
	public unsafe AnalyticsEventParams (string? payPalContextId, bool isVaultRequest, global::Java.Lang.Long? startTime, global::Java.Lang.Long? endTime, string? endpoint, string? experiment)
		: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		if (Handle != IntPtr.Zero)
			return;

		IntPtr native_payPalContextId = global::Android.Runtime.JNIEnv.NewString (payPalContextId);
		IntPtr native_endpoint = global::Android.Runtime.JNIEnv.NewString (endpoint);
		IntPtr native_experiment = global::Android.Runtime.JNIEnv.NewString (experiment);
		try {
			// Six slots; the block size grows by one with each added string.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [6];
			__args [0] = new global::Java.Interop.JniArgumentValue (native_payPalContextId);
			__args [1] = new global::Java.Interop.JniArgumentValue (isVaultRequest);
			__args [2] = new global::Java.Interop.JniArgumentValue ((startTime == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) startTime).Handle);
			__args [3] = new global::Java.Interop.JniArgumentValue ((endTime == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) endTime).Handle);
			__args [4] = new global::Java.Interop.JniArgumentValue (native_endpoint);
			// experiment takes slot 5, the sixth descriptor entry.
			__args [5] = new global::Java.Interop.JniArgumentValue (native_experiment);
			global::Java.Interop.JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;ZLjava/lang/Long;Ljava/lang/Long;Ljava/lang/String;Ljava/lang/String;)V", GetType (), __args);
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;ZLjava/lang/Long;Ljava/lang/Long;Ljava/lang/String;Ljava/lang/String;)V", this, __args);
		} finally {
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_payPalContextId);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_endpoint);
			// Releases the third string reference, so all three NewString results are deleted.
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_experiment);
			global::System.GC.KeepAlive (startTime);
			global::System.GC.KeepAlive (endTime);
		}
	}

	/// <summary>
	/// Seven arguments, adding appSwitchUrl at the end. It is read back later through the
	/// AppSwitchUrl property.
	/// </summary>
	[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;ZLjava/lang/Long;Ljava/lang/Long;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
	public unsafe AnalyticsEventParams (string? payPalContextId, bool isVaultRequest, global::Java.Lang.Long? startTime, global::Java.Lang.Long? endTime, string? endpoint, string? experiment, string? appSwitchUrl)
		: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		if (Handle != IntPtr.Zero)
			return;

		IntPtr native_payPalContextId = global::Android.Runtime.JNIEnv.NewString (payPalContextId);
		IntPtr native_endpoint = global::Android.Runtime.JNIEnv.NewString (endpoint);
		IntPtr native_experiment = global::Android.Runtime.JNIEnv.NewString (experiment);
		IntPtr native_appSwitchUrl = global::Android.Runtime.JNIEnv.NewString (appSwitchUrl);
		try {
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [7];
			__args [0] = new global::Java.Interop.JniArgumentValue (native_payPalContextId);
			__args [1] = new global::Java.Interop.JniArgumentValue (isVaultRequest);
			__args [2] = new global::Java.Interop.JniArgumentValue ((startTime == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) startTime).Handle);
			__args [3] = new global::Java.Interop.JniArgumentValue ((endTime == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) endTime).Handle);
			__args [4] = new global::Java.Interop.JniArgumentValue (native_endpoint);
			__args [5] = new global::Java.Interop.JniArgumentValue (native_experiment);
			// appSwitchUrl takes slot 6, the seventh descriptor entry.
			__args [6] = new global::Java.Interop.JniArgumentValue (native_appSwitchUrl);
			global::Java.Interop.JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;ZLjava/lang/Long;Ljava/lang/Long;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", GetType (), __args);
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;ZLjava/lang/Long;Ljava/lang/Long;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this, __args);
		} finally {
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_payPalContextId);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_endpoint);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_experiment);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_appSwitchUrl);
			global::System.GC.KeepAlive (startTime);
			global::System.GC.KeepAlive (endTime);
		}
	}

	/// <summary>
	/// Eight arguments, adding shopperSessionId as the final string.
	/// </summary>
	[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;ZLjava/lang/Long;Ljava/lang/Long;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
	public unsafe AnalyticsEventParams (string? payPalContextId, bool isVaultRequest, global::Java.Lang.Long? startTime, global::Java.Lang.Long? endTime, string? endpoint, string? experiment, string? appSwitchUrl, string? shopperSessionId)
		: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		if (Handle != IntPtr.Zero)
			return;

		IntPtr native_payPalContextId = global::Android.Runtime.JNIEnv.NewString (payPalContextId);
		IntPtr native_endpoint = global::Android.Runtime.JNIEnv.NewString (endpoint);
		IntPtr native_experiment = global::Android.Runtime.JNIEnv.NewString (experiment);
		IntPtr native_appSwitchUrl = global::Android.Runtime.JNIEnv.NewString (appSwitchUrl);
		IntPtr native_shopperSessionId = global::Android.Runtime.JNIEnv.NewString (shopperSessionId);
		try {
			// Eight slots: five strings, one boolean, two Long references.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [8];
			__args [0] = new global::Java.Interop.JniArgumentValue (native_payPalContextId);
			__args [1] = new global::Java.Interop.JniArgumentValue (isVaultRequest);
			__args [2] = new global::Java.Interop.JniArgumentValue ((startTime == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) startTime).Handle);
			__args [3] = new global::Java.Interop.JniArgumentValue ((endTime == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) endTime).Handle);
			__args [4] = new global::Java.Interop.JniArgumentValue (native_endpoint);
			__args [5] = new global::Java.Interop.JniArgumentValue (native_experiment);
			__args [6] = new global::Java.Interop.JniArgumentValue (native_appSwitchUrl);
			// shopperSessionId takes slot 7.
			__args [7] = new global::Java.Interop.JniArgumentValue (native_shopperSessionId);
			global::Java.Interop.JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;ZLjava/lang/Long;Ljava/lang/Long;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", GetType (), __args);
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;ZLjava/lang/Long;Ljava/lang/Long;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this, __args);
		} finally {
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_payPalContextId);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_endpoint);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_experiment);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_appSwitchUrl);
			// Five DeleteLocalRef calls match the five NewString calls made above.
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_shopperSessionId);
			global::System.GC.KeepAlive (startTime);
			global::System.GC.KeepAlive (endTime);
		}
	}

	/// <summary>
	/// Nine arguments, adding buttonType at the end.
	/// </summary>
	[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;ZLjava/lang/Long;Ljava/lang/Long;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
	public unsafe AnalyticsEventParams (string? payPalContextId, bool isVaultRequest, global::Java.Lang.Long? startTime, global::Java.Lang.Long? endTime, string? endpoint, string? experiment, string? appSwitchUrl, string? shopperSessionId, string? buttonType)
		: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		if (Handle != IntPtr.Zero)
			return;

		IntPtr native_payPalContextId = global::Android.Runtime.JNIEnv.NewString (payPalContextId);
		IntPtr native_endpoint = global::Android.Runtime.JNIEnv.NewString (endpoint);
		IntPtr native_experiment = global::Android.Runtime.JNIEnv.NewString (experiment);
		IntPtr native_appSwitchUrl = global::Android.Runtime.JNIEnv.NewString (appSwitchUrl);
		IntPtr native_shopperSessionId = global::Android.Runtime.JNIEnv.NewString (shopperSessionId);
		IntPtr native_buttonType = global::Android.Runtime.JNIEnv.NewString (buttonType);
		try {
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [9];
			__args [0] = new global::Java.Interop.JniArgumentValue (native_payPalContextId);
			__args [1] = new global::Java.Interop.JniArgumentValue (isVaultRequest);
			__args [2] = new global::Java.Interop.JniArgumentValue ((startTime == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) startTime).Handle);
			__args [3] = new global::Java.Interop.JniArgumentValue ((endTime == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) endTime).Handle);
			__args [4] = new global::Java.Interop.JniArgumentValue (native_endpoint);
			__args [5] = new global::Java.Interop.JniArgumentValue (native_experiment);
			__args [6] = new global::Java.Interop.JniArgumentValue (native_appSwitchUrl);
			__args [7] = new global::Java.Interop.JniArgumentValue (native_shopperSessionId);
			// buttonType takes slot 8, the ninth descriptor entry.
			__args [8] = new global::Java.Interop.JniArgumentValue (native_buttonType);
			global::Java.Interop.JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;ZLjava/lang/Long;Ljava/lang/Long;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", GetType (), __args);
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;ZLjava/lang/Long;Ljava/lang/Long;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this, __args);
		} finally {
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_payPalContextId);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_endpoint);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_experiment);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_appSwitchUrl);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_shopperSessionId);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_buttonType);
			global::System.GC.KeepAlive (startTime);
			global::System.GC.KeepAlive (endTime);
		}
	}

	/// <summary>
	/// Ten arguments, adding buttonOrder as the final string.
	/// </summary>
	[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;ZLjava/lang/Long;Ljava/lang/Long;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
	public unsafe AnalyticsEventParams (string? payPalContextId, bool isVaultRequest, global::Java.Lang.Long? startTime, global::Java.Lang.Long? endTime, string? endpoint, string? experiment, string? appSwitchUrl, string? shopperSessionId, string? buttonType, string? buttonOrder)
		: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		if (Handle != IntPtr.Zero)
			return;

		IntPtr native_payPalContextId = global::Android.Runtime.JNIEnv.NewString (payPalContextId);
		IntPtr native_endpoint = global::Android.Runtime.JNIEnv.NewString (endpoint);
		IntPtr native_experiment = global::Android.Runtime.JNIEnv.NewString (experiment);
		IntPtr native_appSwitchUrl = global::Android.Runtime.JNIEnv.NewString (appSwitchUrl);
		IntPtr native_shopperSessionId = global::Android.Runtime.JNIEnv.NewString (shopperSessionId);
		IntPtr native_buttonType = global::Android.Runtime.JNIEnv.NewString (buttonType);
		IntPtr native_buttonOrder = global::Android.Runtime.JNIEnv.NewString (buttonOrder);
		try {
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [10];
			__args [0] = new global::Java.Interop.JniArgumentValue (native_payPalContextId);
			__args [1] = new global::Java.Interop.JniArgumentValue (isVaultRequest);
			__args [2] = new global::Java.Interop.JniArgumentValue ((startTime == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) startTime).Handle);
			__args [3] = new global::Java.Interop.JniArgumentValue ((endTime == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) endTime).Handle);
			__args [4] = new global::Java.Interop.JniArgumentValue (native_endpoint);
			__args [5] = new global::Java.Interop.JniArgumentValue (native_experiment);
			__args [6] = new global::Java.Interop.JniArgumentValue (native_appSwitchUrl);
			__args [7] = new global::Java.Interop.JniArgumentValue (native_shopperSessionId);
			__args [8] = new global::Java.Interop.JniArgumentValue (native_buttonType);
			// buttonOrder takes slot 9.
			__args [9] = new global::Java.Interop.JniArgumentValue (native_buttonOrder);
			global::Java.Interop.JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;ZLjava/lang/Long;Ljava/lang/Long;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", GetType (), __args);
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;ZLjava/lang/Long;Ljava/lang/Long;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this, __args);
		} finally {
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_payPalContextId);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_endpoint);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_experiment);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_appSwitchUrl);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_shopperSessionId);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_buttonType);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_buttonOrder);
			global::System.GC.KeepAlive (startTime);
			global::System.GC.KeepAlive (endTime);
		}
	}

	/// <summary>
	/// Eleven arguments, adding pageType at the end.
	/// </summary>
	[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;ZLjava/lang/Long;Ljava/lang/Long;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
	public unsafe AnalyticsEventParams (string? payPalContextId, bool isVaultRequest, global::Java.Lang.Long? startTime, global::Java.Lang.Long? endTime, string? endpoint, string? experiment, string? appSwitchUrl, string? shopperSessionId, string? buttonType, string? buttonOrder, string? pageType)
		: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		if (Handle != IntPtr.Zero)
			return;

		IntPtr native_payPalContextId = global::Android.Runtime.JNIEnv.NewString (payPalContextId);
		IntPtr native_endpoint = global::Android.Runtime.JNIEnv.NewString (endpoint);
		IntPtr native_experiment = global::Android.Runtime.JNIEnv.NewString (experiment);
		IntPtr native_appSwitchUrl = global::Android.Runtime.JNIEnv.NewString (appSwitchUrl);
		IntPtr native_shopperSessionId = global::Android.Runtime.JNIEnv.NewString (shopperSessionId);
		IntPtr native_buttonType = global::Android.Runtime.JNIEnv.NewString (buttonType);
		IntPtr native_buttonOrder = global::Android.Runtime.JNIEnv.NewString (buttonOrder);
		IntPtr native_pageType = global::Android.Runtime.JNIEnv.NewString (pageType);
		try {
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [11];
			__args [0] = new global::Java.Interop.JniArgumentValue (native_payPalContextId);
			__args [1] = new global::Java.Interop.JniArgumentValue (isVaultRequest);
			__args [2] = new global::Java.Interop.JniArgumentValue ((startTime == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) startTime).Handle);
			__args [3] = new global::Java.Interop.JniArgumentValue ((endTime == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) endTime).Handle);
			__args [4] = new global::Java.Interop.JniArgumentValue (native_endpoint);
			__args [5] = new global::Java.Interop.JniArgumentValue (native_experiment);
			__args [6] = new global::Java.Interop.JniArgumentValue (native_appSwitchUrl);
			__args [7] = new global::Java.Interop.JniArgumentValue (native_shopperSessionId);
			__args [8] = new global::Java.Interop.JniArgumentValue (native_buttonType);
			__args [9] = new global::Java.Interop.JniArgumentValue (native_buttonOrder);
			// pageType takes slot 10, the eleventh descriptor entry.
			__args [10] = new global::Java.Interop.JniArgumentValue (native_pageType);
			global::Java.Interop.JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;ZLjava/lang/Long;Ljava/lang/Long;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", GetType (), __args);
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;ZLjava/lang/Long;Ljava/lang/Long;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this, __args);
		} finally {
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_payPalContextId);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_endpoint);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_experiment);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_appSwitchUrl);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_shopperSessionId);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_buttonType);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_buttonOrder);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_pageType);
			global::System.GC.KeepAlive (startTime);
			global::System.GC.KeepAlive (endTime);
		}
	}

	/// <summary>
	/// This is the longest constructor, and it takes the same twelve values in the same order as
	/// Copy. Worked example: the block holds 12 entries, made up of 9 string references from
	/// NewString, 1 boolean, and 2 Long handles borrowed from their peers.
	/// </summary>
	[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;ZLjava/lang/Long;Ljava/lang/Long;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
	public unsafe AnalyticsEventParams (string? payPalContextId, bool isVaultRequest, global::Java.Lang.Long? startTime, global::Java.Lang.Long? endTime, string? endpoint, string? experiment, string? appSwitchUrl, string? shopperSessionId, string? buttonType, string? buttonOrder, string? pageType, string? errorDescription)
		: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		if (Handle != IntPtr.Zero)
			return;

		IntPtr native_payPalContextId = global::Android.Runtime.JNIEnv.NewString (payPalContextId);
		IntPtr native_endpoint = global::Android.Runtime.JNIEnv.NewString (endpoint);
		IntPtr native_experiment = global::Android.Runtime.JNIEnv.NewString (experiment);
		IntPtr native_appSwitchUrl = global::Android.Runtime.JNIEnv.NewString (appSwitchUrl);
		IntPtr native_shopperSessionId = global::Android.Runtime.JNIEnv.NewString (shopperSessionId);
		IntPtr native_buttonType = global::Android.Runtime.JNIEnv.NewString (buttonType);
		IntPtr native_buttonOrder = global::Android.Runtime.JNIEnv.NewString (buttonOrder);
		IntPtr native_pageType = global::Android.Runtime.JNIEnv.NewString (pageType);
		// errorDescription is the ninth and last string converted, giving nine local references
		// for the finally block to release.
		IntPtr native_errorDescription = global::Android.Runtime.JNIEnv.NewString (errorDescription);
		try {
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [12];
			__args [0] = new global::Java.Interop.JniArgumentValue (native_payPalContextId);
			__args [1] = new global::Java.Interop.JniArgumentValue (isVaultRequest);
			__args [2] = new global::Java.Interop.JniArgumentValue ((startTime == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) startTime).Handle);
			__args [3] = new global::Java.Interop.JniArgumentValue ((endTime == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) endTime).Handle);
			__args [4] = new global::Java.Interop.JniArgumentValue (native_endpoint);
			__args [5] = new global::Java.Interop.JniArgumentValue (native_experiment);
			__args [6] = new global::Java.Interop.JniArgumentValue (native_appSwitchUrl);
			__args [7] = new global::Java.Interop.JniArgumentValue (native_shopperSessionId);
			__args [8] = new global::Java.Interop.JniArgumentValue (native_buttonType);
			__args [9] = new global::Java.Interop.JniArgumentValue (native_buttonOrder);
			__args [10] = new global::Java.Interop.JniArgumentValue (native_pageType);
			// errorDescription takes slot 11, the last of the twelve descriptor entries.
			__args [11] = new global::Java.Interop.JniArgumentValue (native_errorDescription);
			global::Java.Interop.JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;ZLjava/lang/Long;Ljava/lang/Long;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", GetType (), __args);
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;ZLjava/lang/Long;Ljava/lang/Long;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this, __args);
		} finally {
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_payPalContextId);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_endpoint);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_experiment);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_appSwitchUrl);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_shopperSessionId);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_buttonType);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_buttonOrder);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_pageType);
			// This ninth DeleteLocalRef matches the ninth NewString, so no string reference
			// created in this constructor outlives it.
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_errorDescription);
			global::System.GC.KeepAlive (startTime);
			global::System.GC.KeepAlive (endTime);
		}
	}

	/// <summary>
	/// Calls the Java getter getAppSwitchUrl without virtual dispatch and turns the returned local
	/// reference into a .NET string.
	/// </summary>
	public unsafe string? AppSwitchUrl {
		[global::Android.Runtime.Register ("getAppSwitchUrl", "()Ljava/lang/String;", "")]
		get {
			// The key joins the method name and its descriptor with a dot. _members uses this key
			// to find the Java method, so both halves must match the Java side.
			const string __id = "getAppSwitchUrl.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// TransferLocalRef lets GetString release the returned reference after reading its
			// characters.
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
		}
	}

	/// <summary>
	/// Reads buttonOrder back from the Java object in the same way as AppSwitchUrl.
	/// </summary>
	public unsafe string? ButtonOrder {
		[global::Android.Runtime.Register ("getButtonOrder", "()Ljava/lang/String;", "")]
		get {
			const string __id = "getButtonOrder.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
		}
	}

	/// <summary>
	/// Reads buttonType back from the Java object in the same way as AppSwitchUrl.
	/// </summary>
	public unsafe string? ButtonType {
		[global::Android.Runtime.Register ("getButtonType", "()Ljava/lang/String;", "")]
		get {
			const string __id = "getButtonType.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
		}
	}

	/// <summary>
	/// Returns a managed peer for a Java Long and not a .NET long, so callers get the value from
	/// that peer.
	/// </summary>
	public unsafe global::Java.Lang.Long? EndTime {
		[global::Android.Runtime.Register ("getEndTime", "()Ljava/lang/Long;", "")]
		get {
			const string __id = "getEndTime.()Ljava/lang/Long;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// GetObject takes over the returned local reference through TransferLocalRef and gives
			// back a Java.Lang.Long peer for it.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
		}
	}

	/// <summary>
	/// Reads endpoint through getEndpoint, converting the result the same way as the other string
	/// getters.
	/// </summary>
	public unsafe string? Endpoint {
		[global::Android.Runtime.Register ("getEndpoint", "()Ljava/lang/String;", "")]
		get {
			const string __id = "getEndpoint.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
		}
	}

	/// <summary>
	/// Reads errorDescription through getErrorDescription.
	/// </summary>
	public unsafe string? ErrorDescription {
		[global::Android.Runtime.Register ("getErrorDescription", "()Ljava/lang/String;", "")]
		get {
			const string __id = "getErrorDescription.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
		}
	}

	/// <summary>
	/// Reads experiment through getExperiment.
	/// </summary>
	public unsafe string? Experiment {
		[global::Android.Runtime.Register ("getExperiment", "()Ljava/lang/String;", "")]
		get {
			const string __id = "getExperiment.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
		}
	}

	/// <summary>
	/// The Java method is named isVaultRequest, not a get-prefixed name, and the key must use that
	/// exact name.
	/// </summary>
	public unsafe bool IsVaultRequest {
		[global::Android.Runtime.Register ("isVaultRequest", "()Z", "")]
		get {
			const string __id = "isVaultRequest.()Z";
			// A boolean comes back as a primitive, so there is no reference to convert or release.
			return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
		}
	}

	/// <summary>
	/// Reads pageType through getPageType.
	/// </summary>
	public unsafe string? PageType {
		[global::Android.Runtime.Register ("getPageType", "()Ljava/lang/String;", "")]
		get {
			const string __id = "getPageType.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
		}
	}

	/// <summary>
	/// Reads payPalContextId through getPayPalContextId.
	/// </summary>
	public unsafe string? PayPalContextId {
		[global::Android.Runtime.Register ("getPayPalContextId", "()Ljava/lang/String;", "")]
		get {
			const string __id = "getPayPalContextId.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
		}
	}

	/// <summary>
	/// Reads shopperSessionId through getShopperSessionId.
	/// </summary>
	public unsafe string? ShopperSessionId {
		[global::Android.Runtime.Register ("getShopperSessionId", "()Ljava/lang/String;", "")]
		get {
			const string __id = "getShopperSessionId.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
		}
	}

	/// <summary>
	/// Like EndTime, this returns a Java Long peer obtained through GetObject.
	/// </summary>
	public unsafe global::Java.Lang.Long? StartTime {
		[global::Android.Runtime.Register ("getStartTime", "()Ljava/lang/Long;", "")]
		get {
			const string __id = "getStartTime.()Ljava/lang/Long;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
		}
	}

	/// <summary>
	/// component1 through component12 read values by position. Their JNI return types line up with
	/// the constructor parameters in order: one String, then Z, then two Long, then eight String.
	/// </summary>
	[global::Android.Runtime.Register ("component1", "()Ljava/lang/String;", "")]
	public unsafe string Component1 ()
	{
		// Returns a String, matching the type of the first constructor parameter.
		const string __id = "component1.()Ljava/lang/String;";
		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
		return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
	}

	/// <summary>
	/// Tenth position, a String, matching the type of the tenth constructor parameter.
	/// </summary>
	[global::Android.Runtime.Register ("component10", "()Ljava/lang/String;", "")]
	public unsafe string? Component10 ()
	{
		const string __id = "component10.()Ljava/lang/String;";
		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
		return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
	}

	/// <summary>
	/// Eleventh position, a String.
	/// </summary>
	[global::Android.Runtime.Register ("component11", "()Ljava/lang/String;", "")]
	public unsafe string? Component11 ()
	{
		const string __id = "component11.()Ljava/lang/String;";
		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
		return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
	}

	/// <summary>
	/// Twelfth position, a String, matching the type of errorDescription's slot.
	/// </summary>
	[global::Android.Runtime.Register ("component12", "()Ljava/lang/String;", "")]
	public unsafe string? Component12 ()
	{
		const string __id = "component12.()Ljava/lang/String;";
		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
		return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
	}

	/// <summary>
	/// Second position, a boolean, matching descriptor code Z in the constructors.
	/// </summary>
	[global::Android.Runtime.Register ("component2", "()Z", "")]
	public unsafe bool Component2 ()
	{
		const string __id = "component2.()Z";
		// Returns the primitive directly, with no reference to release.
		return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
	}

	/// <summary>
	/// Third position, a Java Long peer, matching the startTime slot type.
	/// </summary>
	[global::Android.Runtime.Register ("component3", "()Ljava/lang/Long;", "")]
	public unsafe global::Java.Lang.Long? Component3 ()
	{
		const string __id = "component3.()Ljava/lang/Long;";
		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
		return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
	}

	/// <summary>
	/// Fourth position, a Java Long peer, matching the endTime slot type.
	/// </summary>
	[global::Android.Runtime.Register ("component4", "()Ljava/lang/Long;", "")]
	public unsafe global::Java.Lang.Long? Component4 ()
	{
		const string __id = "component4.()Ljava/lang/Long;";
		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
		return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
	}

	/// <summary>
	/// Fifth position, the first String after the two Long values.
	/// </summary>
	[global::Android.Runtime.Register ("component5", "()Ljava/lang/String;", "")]
	public unsafe string? Component5 ()
	{
		const string __id = "component5.()Ljava/lang/String;";
		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
		return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
	}

	/// <summary>
	/// Sixth position, a String.
	/// </summary>
	[global::Android.Runtime.Register ("component6", "()Ljava/lang/String;", "")]
	public unsafe string? Component6 ()
	{
		const string __id = "component6.()Ljava/lang/String;";
		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
		return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
	}

	/// <summary>
	/// Seventh position, a String.
	/// </summary>
	[global::Android.Runtime.Register ("component7", "()Ljava/lang/String;", "")]
	public unsafe string? Component7 ()
	{
		const string __id = "component7.()Ljava/lang/String;";
		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
		return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
	}

	/// <summary>
	/// Eighth position, a String.
	/// </summary>
	[global::Android.Runtime.Register ("component8", "()Ljava/lang/String;", "")]
	public unsafe string? Component8 ()
	{
		const string __id = "component8.()Ljava/lang/String;";
		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
		return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
	}

	/// <summary>
	/// Ninth position, a String.
	/// </summary>
	[global::Android.Runtime.Register ("component9", "()Ljava/lang/String;", "")]
	public unsafe string? Component9 ()
	{
		const string __id = "component9.()Ljava/lang/String;";
		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
		return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
	}

	/// <summary>
	/// Passes all twelve values to the Java copy method and returns its result as an
	/// AnalyticsEventParams peer. Unlike the constructors, this calls an instance method on this
	/// object, so it uses this peer's existing handle.
	/// </summary>
	[global::Android.Runtime.Register ("copy", "(Ljava/lang/String;ZLjava/lang/Long;Ljava/lang/Long;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/belvitia/api/core/AnalyticsEventParams;", "")]
	public unsafe global::Com.Belvitia.Api.Core.AnalyticsEventParams Copy (string? payPalContextId, bool isVaultRequest, global::Java.Lang.Long? startTime, global::Java.Lang.Long? endTime, string? endpoint, string? experiment, string? appSwitchUrl, string? shopperSessionId, string? buttonType, string? buttonOrder, string? pageType, string? errorDescription)
	{
		// The descriptor ends in the class's own type instead of V, because copy returns an object
		// rather than initializing one.
		const string __id = "copy.(Ljava/lang/String;ZLjava/lang/Long;Ljava/lang/Long;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/belvitia/api/core/AnalyticsEventParams;";
		IntPtr native_payPalContextId = global::Android.Runtime.JNIEnv.NewString (payPalContextId);
		IntPtr native_endpoint = global::Android.Runtime.JNIEnv.NewString (endpoint);
		IntPtr native_experiment = global::Android.Runtime.JNIEnv.NewString (experiment);
		IntPtr native_appSwitchUrl = global::Android.Runtime.JNIEnv.NewString (appSwitchUrl);
		IntPtr native_shopperSessionId = global::Android.Runtime.JNIEnv.NewString (shopperSessionId);
		IntPtr native_buttonType = global::Android.Runtime.JNIEnv.NewString (buttonType);
		IntPtr native_buttonOrder = global::Android.Runtime.JNIEnv.NewString (buttonOrder);
		IntPtr native_pageType = global::Android.Runtime.JNIEnv.NewString (pageType);
		// Nine strings are converted, as in the twelve-argument constructor, and each has a
		// matching DeleteLocalRef in finally.
		IntPtr native_errorDescription = global::Android.Runtime.JNIEnv.NewString (errorDescription);
		try {
			// Twelve slots, filled in the same order as the longest constructor.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [12];
			__args [0] = new global::Java.Interop.JniArgumentValue (native_payPalContextId);
			__args [1] = new global::Java.Interop.JniArgumentValue (isVaultRequest);
			__args [2] = new global::Java.Interop.JniArgumentValue ((startTime == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) startTime).Handle);
			__args [3] = new global::Java.Interop.JniArgumentValue ((endTime == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) endTime).Handle);
			__args [4] = new global::Java.Interop.JniArgumentValue (native_endpoint);
			__args [5] = new global::Java.Interop.JniArgumentValue (native_experiment);
			__args [6] = new global::Java.Interop.JniArgumentValue (native_appSwitchUrl);
			__args [7] = new global::Java.Interop.JniArgumentValue (native_shopperSessionId);
			__args [8] = new global::Java.Interop.JniArgumentValue (native_buttonType);
			__args [9] = new global::Java.Interop.JniArgumentValue (native_buttonOrder);
			__args [10] = new global::Java.Interop.JniArgumentValue (native_pageType);
			__args [11] = new global::Java.Interop.JniArgumentValue (native_errorDescription);
			// __rm is a local reference to the object that copy returned.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			// GetObject with TransferLocalRef gives ownership of that reference to the returned
			// peer. The cast type is this same class.
			return global::Java.Lang.Object.GetObject<global::Com.Belvitia.Api.Core.AnalyticsEventParams> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
		} finally {
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_payPalContextId);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_endpoint);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_experiment);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_appSwitchUrl);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_shopperSessionId);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_buttonType);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_buttonOrder);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_pageType);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_errorDescription);
			// The Long peers stay reachable until copy has returned, because their raw handles
			// were placed in slots 2 and 3.
			global::System.GC.KeepAlive (startTime);
			global::System.GC.KeepAlive (endTime);
		}
	}

}
