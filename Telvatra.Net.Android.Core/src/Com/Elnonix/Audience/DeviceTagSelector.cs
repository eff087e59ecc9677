/*
 * Wraps the Java class com/elnonix/audience/DeviceTagSelector and its nested Companion and
 * WhenMappings classes, so managed code can build, combine, apply and serialize tag selectors.
 * Managed code gets selectors from the Companion factories: Tag makes one from a string, And, Or
 * and Not build new selectors from existing ones, and FromJson rebuilds one from a JsonValue.
 * ToJsonValue goes the other way. Apply passes a string collection to Java and returns its
 * boolean. Most calls follow one pattern: convert the arguments into JNI local references, invoke
 * through the peer-member table, wrap any returned object with ownership transfer, and release the
 * argument references in a finally block.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Elnonix.Audience;

/// <summary>
/// Managed peer for the Java class com/elnonix/audience/DeviceTagSelector. Instances are only
/// created by wrapping an existing Java object, through the handle constructor or the Companion
/// factories.
/// </summary>
[Register ("com/elnonix/audience/DeviceTagSelector", DoNotGenerateAcw=true)]
[global::System.Obsolete ("While this type is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
public sealed class DeviceTagSelector : global::Java.Lang.Object, global::ElnoNix.Json.IJsonSerializable {
	/// <summary>
	/// One table for the Java class, shared by every instance. All method lookups below use it
	/// through their name-and-signature keys.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/audience/DeviceTagSelector", typeof (DeviceTagSelector));

	/// <summary>
	/// JNI handle of the Java class, read from the peer-member table.
	/// </summary>
	internal static IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// Hands the Java.Lang.Object base this class's peer-member table, so lookups made through the
	/// base resolve against DeviceTagSelector.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get {
			return _members;
		}
	}

	/// <summary>
	/// The Java class handle and managed type that the base class uses for this peer. Both come
	/// from the same peer-member table.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Wraps an existing Java object. The transfer value says whether the wrapper takes over the
	/// given reference or leaves it with the caller.
	/// </summary>
	internal DeviceTagSelector (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	/// <summary>
	/// Calls apply on this exact Java class, without virtual dispatch, and returns the boolean that
	/// Java produces for the given tags.
	/// </summary>
	[Register ("apply", "(Ljava/util/Collection;)Z", "")]
	public unsafe bool Apply (global::System.Collections.Generic.ICollection<string>? tags)
	{
		const string __id = "apply.(Ljava/util/Collection;)Z";
		// ToLocalJniHandle gives a Java collection local reference for tags. The finally block
		// deletes it even if the call throws.
		IntPtr native_tags = Android.Runtime.JavaCollection<string>.ToLocalJniHandle (tags);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_tags);
			return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, __args);
		} finally {
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_tags);
			// Keeps the managed collection reachable until the Java call has returned, so the
			// garbage collector cannot reclaim it earlier.
			global::System.GC.KeepAlive (tags);
		}
	}

	[Register ("toJsonValue", "()Lcom/elnonix/json/JsonValue;", "")]
	public unsafe global::ElnoNix.Json.JsonValue? ToJsonValue ()
	{
		const string __id = "toJsonValue.()Lcom/elnonix/json/JsonValue;";
		// Uses abstract-method dispatch, so the Java runtime picks the implementation from the
		// object's actual class. No arguments are passed, and the returned local reference goes to
		// the JsonValue wrapper, which now owns it.
		return global::Java.Lang.Object.GetObject<global::ElnoNix.Json.JsonValue> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
	}

#pragma warning disable 1591
	/// <summary>
	/// Peer for the Java companion object. Its instance methods are the selector factories, and
	/// each calls the Java method directly on this companion, without virtual dispatch.
	/// </summary>
	[Register ("com/elnonix/audience/DeviceTagSelector$Companion", DoNotGenerateAcw=true)]
	[global::System.Obsolete ("While this type is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
	public sealed class Companion : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/audience/DeviceTagSelector$Companion", typeof (Companion));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java companion object. The base call starts the wrapper with no Java
		/// object attached, and the marker is passed as its handle, or as a null reference when the
		/// marker is null.
		/// </summary>
		[Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
		public unsafe Companion (global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java object is already attached by this point, construction stops here, so a
			// second Java object is never created.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((_constructor_marker == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
				// StartCreateInstance returns the new Java object's reference. SetHandle binds it
				// to this wrapper and takes over the local reference. This binding must happen
				// before FinishCreateInstance completes construction on the now-bound object.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps the marker's wrapper alive until the Java constructor has used its handle.
				global::System.GC.KeepAlive (_constructor_marker);
			}
		}

		/// <summary>
		/// Array form of the Java and method. Thanks to params, callers can list selectors
		/// directly. For example, And(companion.Tag("a"), companion.Tag("b")) builds a two-element
		/// Java array and returns the selector Java produces from it.
		/// </summary>
		[Register ("and", "([Lcom/elnonix/audience/DeviceTagSelector;)Lcom/elnonix/audience/DeviceTagSelector;", "")]
		public unsafe global::Com.Elnonix.Audience.DeviceTagSelector? And (params global::Com.Elnonix.Audience.DeviceTagSelector?[]? selectors)
		{
			const string __id = "and.([Lcom/elnonix/audience/DeviceTagSelector;)Lcom/elnonix/audience/DeviceTagSelector;";
			// NewArray copies the managed selectors' handles into a new Java array and returns a
			// local reference to it.
			IntPtr native_selectors = JNIEnv.NewArray (selectors);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_selectors);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<Com.Elnonix.Audience.DeviceTagSelector> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// After the call, CopyArray writes the Java array's elements back into the managed
				// array, so the caller sees any element Java replaced. The copy-back and the
				// deletion of the array reference both happen only when selectors was non-null.
				if (selectors != null) {
					JNIEnv.CopyArray (native_selectors, selectors);
					JNIEnv.DeleteLocalRef (native_selectors);
				}
				global::System.GC.KeepAlive (selectors);
			}
		}

		/// <summary>
		/// List form of and. The list is converted into a Java list reference, which is deleted
		/// afterwards. Unlike the array form, nothing is copied back.
		/// </summary>
		[Register ("and", "(Ljava/util/List;)Lcom/elnonix/audience/DeviceTagSelector;", "")]
		public unsafe global::Com.Elnonix.Audience.DeviceTagSelector? And (global::System.Collections.Generic.IList<global::Com.Elnonix.Audience.DeviceTagSelector?>? selectors)
		{
			const string __id = "and.(Ljava/util/List;)Lcom/elnonix/audience/DeviceTagSelector;";
			IntPtr native_selectors = Android.Runtime.JavaList<global::Com.Elnonix.Audience.DeviceTagSelector?>.ToLocalJniHandle (selectors);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_selectors);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<Com.Elnonix.Audience.DeviceTagSelector> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_selectors);
				global::System.GC.KeepAlive (selectors);
			}
		}

		/// <summary>
		/// Rebuilds a selector from a JsonValue. Whatever the Java fromJson method returns for that
		/// value is wrapped and returned.
		/// </summary>
		[Register ("fromJson", "(Lcom/elnonix/json/JsonValue;)Lcom/elnonix/audience/DeviceTagSelector;", "")]
		public unsafe global::Com.Elnonix.Audience.DeviceTagSelector? FromJson (global::ElnoNix.Json.JsonValue? value)
		{
			const string __id = "fromJson.(Lcom/elnonix/json/JsonValue;)Lcom/elnonix/audience/DeviceTagSelector;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null value reaches Java as a null reference. Otherwise the wrapper's existing
				// handle is passed, so there is no new reference to delete, and the finally block
				// only has to keep the value alive.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<Com.Elnonix.Audience.DeviceTagSelector> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Passes one selector to the Java not method and returns the new selector Java builds. A
		/// null selector is sent as a null reference.
		/// </summary>
		[Register ("not", "(Lcom/elnonix/audience/DeviceTagSelector;)Lcom/elnonix/audience/DeviceTagSelector;", "")]
		public unsafe global::Com.Elnonix.Audience.DeviceTagSelector? Not (global::Com.Elnonix.Audience.DeviceTagSelector? selector)
		{
			const string __id = "not.(Lcom/elnonix/audience/DeviceTagSelector;)Lcom/elnonix/audience/DeviceTagSelector;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((selector == null) ? IntPtr.Zero : ((global::Java.Lang.Object) selector).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<Com.Elnonix.Audience.DeviceTagSelector> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (selector);
			}
		}

		/// <summary>
		/// Array form of or, with the same array conversion, copy-back and null handling as the
		/// array form of And.
		/// </summary>
		[Register ("or", "([Lcom/elnonix/audience/DeviceTagSelector;)Lcom/elnonix/audience/DeviceTagSelector;", "")]
		public unsafe global::Com.Elnonix.Audience.DeviceTagSelector? Or (params global::Com.Elnonix.Audience.DeviceTagSelector?[]? selectors)
		{
			const string __id = "or.([Lcom/elnonix/audience/DeviceTagSelector;)Lcom/elnonix/audience/DeviceTagSelector;";
			IntPtr native_selectors = JNIEnv.NewArray (selectors);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_selectors);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<Com.Elnonix.Audience.DeviceTagSelector> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (selectors != null) {
					JNIEnv.CopyArray (native_selectors, selectors);
					JNIEnv.DeleteLocalRef (native_selectors);
				}
				global::System.GC.KeepAlive (selectors);
			}
		}

		/// <summary>
		/// List form of or. It converts and releases the list the same way the list form of And
		/// does, with no copy-back.
		/// </summary>
		[Register ("or", "(Ljava/util/List;)Lcom/elnonix/audience/DeviceTagSelector;", "")]
		public unsafe global::Com.Elnonix.Audience.DeviceTagSelector? Or (global::System.Collections.Generic.IList<global::Com.Elnonix.Audience.DeviceTagSelector?>? selectors)
		{
			const string __id = "or.(Ljava/util/List;)Lcom/elnonix/audience/DeviceTagSelector;";
			IntPtr native_selectors = Android.Runtime.JavaList<global::Com.Elnonix.Audience.DeviceTagSelector?>.ToLocalJniHandle (selectors);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_selectors);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<Com.Elnonix.Audience.DeviceTagSelector> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_selectors);
				global::System.GC.KeepAlive (selectors);
			}
		}

		/// <summary>
		/// Builds a selector from a single tag string. The string becomes a Java string local
		/// reference for the call.
		/// </summary>
		[Register ("tag", "(Ljava/lang/String;)Lcom/elnonix/audience/DeviceTagSelector;", "")]
		public unsafe global::Com.Elnonix.Audience.DeviceTagSelector? Tag (string? tag)
		{
			const string __id = "tag.(Ljava/lang/String;)Lcom/elnonix/audience/DeviceTagSelector;";
			IntPtr native_tag = JNIEnv.NewString (tag);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_tag);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<Com.Elnonix.Audience.DeviceTagSelector> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only the string reference is released here. A managed string has no Java peer,
				// so there is nothing to keep alive.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_tag);
			}
		}

	}

	/// <summary>
	/// Peer for a nested Java class that exposes no methods to managed code. It can only wrap an
	/// existing Java object through its handle constructor.
	/// </summary>
	[Register ("com/elnonix/audience/DeviceTagSelector$WhenMappings", DoNotGenerateAcw=true)]
	public sealed class WhenMappings : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/audience/DeviceTagSelector$WhenMappings", typeof (WhenMappings));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal WhenMappings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

	}
#pragma warning restore 1591

}
