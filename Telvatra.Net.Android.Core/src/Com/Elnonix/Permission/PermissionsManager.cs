/*
 * Exposes the Java class com/elnonix/permission/PermissionsManager to .NET. Each method packs its
 * arguments into a JNI argument array on the stack, calls the Java method of the same name through
 * the static _members cache, and wraps any returned local reference as a managed peer. Operations
 * come in families of overloads: some return a PendingResult, some take an androidx Consumer
 * callback and return nothing, and the suspending ones take a Kotlin Continuation. Status changes
 * can be followed by passing a listener to AddOnPermissionStatusChangedListener, or through the
 * PermissionStatusChanged event, which sends all its handlers into one listener object tracked by
 * a weak field.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Elnonix.Permission {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.permission']/class[@name='PermissionsManager']"
	[global::Android.Runtime.Register ("com/elnonix/permission/PermissionsManager", DoNotGenerateAcw=true)]
	public sealed partial class PermissionsManager : global::Java.Lang.Object {
		/// <summary>
		/// Weak link to the single listener implementor behind the PermissionStatusChanged event.
		/// While that implementor lives, new handlers join it instead of registering another Java
		/// listener. Because the link is weak, this field alone does not keep the implementor from
		/// being collected.
		/// </summary>
		WeakReference? weak_implementor_AddOnPermissionStatusChangedListener;

		/// <summary>
		/// Raw JNI handle of the Java class, read from the cached peer type.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base class this type's member cache, so inherited JNI calls resolve against
		/// PermissionsManager.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class handle and managed type the runtime ties to this wrapper, both taken from
		/// _members.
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
		/// Wraps an existing Java PermissionsManager reference; transfer decides whether this peer
		/// takes over that reference.
		/// </summary>
		internal PermissionsManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public unsafe ICollection<Permission> ConfiguredPermissions {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.permission']/class[@name='PermissionsManager']/method[@name='getConfiguredPermissions' and count(parameter)=0]"
			[Register ("getConfiguredPermissions", "()Ljava/util/Set;", "")]
			get {
				// InvokeNonvirtualObjectMethod calls this class's own getConfiguredPermissions
				// without virtual dispatch, as every instance call in this class does.
				// JavaSet<Permission>.FromJniHandle then presents the returned java.util.Set as an
				// ICollection of Permission and takes over the local reference.
				const string __id = "getConfiguredPermissions.()Ljava/util/Set;";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaSet<Permission>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			}
		}

		/// <summary>
		/// Calling this constructor from .NET raises the XAOBS001 obsolete warning at compile time;
		/// builds that treat warnings as errors must suppress it.
		/// </summary>
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		[global::System.Obsolete ("While this member is 'public', Google considers it internal API and reserves the right to modify or delete it in " +
			"the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
		public unsafe PermissionsManager (global::Android.Content.Context? context)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor starts with no handle. If a handle is already set, a Java
			// object is already bound to this peer, and creating a second one would leave one of
			// them unbound, so the constructor stops.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// StartCreateInstance allocates the Java object for the runtime type of this.
				// SetHandle binds it before FinishCreateInstance runs the Java constructor on that
				// handle with the context; reversing the order would give FinishCreateInstance no
				// object to construct.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				// Keeps context reachable until the Java constructor has returned, so its handle
				// stays valid during the call.
				global::System.GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// AddTelvatraEnabler carries the same XAOBS001 obsolete warning as the constructor.
		/// </summary>
		[global::System.Obsolete ("While this member is 'public', Google considers it internal API and reserves the right to modify or delete it in " +
			"the future. Use at your own risk.", DiagnosticId = "XAOBS001")]

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.permission']/class[@name='PermissionsManager']/method[@name='addTelvatraEnabler' and count(parameter)=1 and parameter[1][@type='androidx.core.util.Consumer']]"
		[Register ("addTelvatraEnabler", "(Landroidx/core/util/Consumer;)V", "")]
		public unsafe void AddTelvatraEnabler (global::AndroidX.Core.Util.IConsumer? onEnable)
		{
			// A null onEnable is passed as a null Java reference; the Java method decides whether
			// it accepts that.
			const string __id = "addTelvatraEnabler.(Landroidx/core/util/Consumer;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (onEnable == null ? IntPtr.Zero : ((global::Java.Lang.Object) onEnable).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (onEnable);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.permission']/class[@name='PermissionsManager']/method[@name='addOnPermissionStatusChangedListener' and count(parameter)=1 and parameter[1][@type='com.elnonix.permission.OnPermissionStatusChangedListener']]"
		[Register ("addOnPermissionStatusChangedListener", "(Lcom/elnonix/permission/OnPermissionStatusChangedListener;)V", "")]
		public unsafe void AddOnPermissionStatusChangedListener (global::Com.Elnonix.Permission.IOnPermissionStatusChangedListener? listener)
		{
			// Registers listener directly with the Java object, outside the
			// PermissionStatusChanged event. A listener added here must be removed with
			// RemoveOnPermissionStatusChangedListener; unsubscribing the event does not remove it.
			const string __id = "addOnPermissionStatusChangedListener.(Lcom/elnonix/permission/OnPermissionStatusChangedListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (listener);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.permission']/class[@name='PermissionsManager']/method[@name='checkPermissionStatus' and count(parameter)=1 and parameter[1][@type='com.elnonix.permission.Permission']]"
		[Register ("checkPermissionStatus", "(Lcom/elnonix/permission/Permission;)Lcom/elnonix/PendingResult;", "")]
		public unsafe global::ElnoNix.PendingResult CheckPermissionStatus (global::Com.Elnonix.Permission.Permission permission)
		{
			// Although permission is declared non-nullable, a null still goes through as a null
			// Java reference. The returned local reference is wrapped as a PendingResult.
			const string __id = "checkPermissionStatus.(Lcom/elnonix/permission/Permission;)Lcom/elnonix/PendingResult;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (permission == null ? IntPtr.Zero : ((global::Java.Lang.Object) permission).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::ElnoNix.PendingResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::System.GC.KeepAlive (permission);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.permission']/class[@name='PermissionsManager']/method[@name='checkPermissionStatus' and count(parameter)=2 and parameter[1][@type='com.elnonix.permission.Permission'] and parameter[2][@type='androidx.core.util.Consumer']]"
		[Register ("checkPermissionStatus", "(Lcom/elnonix/permission/Permission;Landroidx/core/util/Consumer;)V", "")]
		public unsafe void CheckPermissionStatus (global::Com.Elnonix.Permission.Permission permission, global::AndroidX.Core.Util.IConsumer? callback)
		{
			// Callback form of the status check. The two references go in the order of the JNI
			// signature in __id, permission first, and the method returns nothing.
			const string __id = "checkPermissionStatus.(Lcom/elnonix/permission/Permission;Landroidx/core/util/Consumer;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (permission == null ? IntPtr.Zero : ((global::Java.Lang.Object) permission).Handle);
				__args [1] = new JniArgumentValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (permission);
				global::System.GC.KeepAlive (callback);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.permission']/class[@name='PermissionsManager']/method[@name='permissionsUpdate' and count(parameter)=1 and parameter[1][@type='com.elnonix.permission.Permission']]"
		[Register ("permissionsUpdate", "(Lcom/elnonix/permission/Permission;)Lkotlinx/coroutines/flow/Flow;", "")]
		public unsafe global::Xamarin.KotlinX.Coroutines.Flow.IFlow PermissionsUpdate (global::Com.Elnonix.Permission.Permission? permission)
		{
			// The returned Kotlin Flow is wrapped as IFlow and handed back as it is; nothing here
			// collects it.
			const string __id = "permissionsUpdate.(Lcom/elnonix/permission/Permission;)Lkotlinx/coroutines/flow/Flow;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (permission == null ? IntPtr.Zero : ((global::Java.Lang.Object) permission).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Xamarin.KotlinX.Coroutines.Flow.IFlow> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::System.GC.KeepAlive (permission);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.permission']/class[@name='PermissionsManager']/method[@name='removeOnPermissionStatusChangedListener' and count(parameter)=1 and parameter[1][@type='com.elnonix.permission.OnPermissionStatusChangedListener']]"
		[Register ("removeOnPermissionStatusChangedListener", "(Lcom/elnonix/permission/OnPermissionStatusChangedListener;)V", "")]
		public unsafe void RemoveOnPermissionStatusChangedListener (global::Com.Elnonix.Permission.IOnPermissionStatusChangedListener? listener)
		{
			// Counterpart of AddOnPermissionStatusChangedListener; the event's remove accessor
			// also calls it once the last handler is gone.
			const string __id = "removeOnPermissionStatusChangedListener.(Lcom/elnonix/permission/OnPermissionStatusChangedListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (listener);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.permission']/class[@name='PermissionsManager']/method[@name='requestPermission' and count(parameter)=1 and parameter[1][@type='com.elnonix.permission.Permission']]"
		[Register ("requestPermission", "(Lcom/elnonix/permission/Permission;)Lcom/elnonix/PendingResult;", "")]
		public unsafe global::ElnoNix.PendingResult RequestPermission (global::Com.Elnonix.Permission.Permission permission)
		{
			// Simplest request form: one reference argument, with a PendingResult wrapped from the
			// returned local reference.
			const string __id = "requestPermission.(Lcom/elnonix/permission/Permission;)Lcom/elnonix/PendingResult;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (permission == null ? IntPtr.Zero : ((global::Java.Lang.Object) permission).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::ElnoNix.PendingResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::System.GC.KeepAlive (permission);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.permission']/class[@name='PermissionsManager']/method[@name='requestPermission' and count(parameter)=2 and parameter[1][@type='com.elnonix.permission.Permission'] and parameter[2][@type='androidx.core.util.Consumer']]"
		[Register ("requestPermission", "(Lcom/elnonix/permission/Permission;Landroidx/core/util/Consumer;)V", "")]
		public unsafe void RequestPermission (global::Com.Elnonix.Permission.Permission permission, global::AndroidX.Core.Util.IConsumer? callback)
		{
			// Callback form of the plain request; the outcome goes to callback, since the Java
			// method returns nothing.
			const string __id = "requestPermission.(Lcom/elnonix/permission/Permission;Landroidx/core/util/Consumer;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (permission == null ? IntPtr.Zero : ((global::Java.Lang.Object) permission).Handle);
				__args [1] = new JniArgumentValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (permission);
				global::System.GC.KeepAlive (callback);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.permission']/class[@name='PermissionsManager']/method[@name='requestPermission' and count(parameter)=2 and parameter[1][@type='com.elnonix.permission.Permission'] and parameter[2][@type='boolean']]"
		[Register ("requestPermission", "(Lcom/elnonix/permission/Permission;Z)Lcom/elnonix/PendingResult;", "")]
		public unsafe global::ElnoNix.PendingResult RequestPermission (global::Com.Elnonix.Permission.Permission permission, bool enableTelvatraUsageOnGrant)
		{
			// The boolean travels as a JNI Z value. It is a plain value, so only permission needs
			// GC.KeepAlive in the finally block.
			const string __id = "requestPermission.(Lcom/elnonix/permission/Permission;Z)Lcom/elnonix/PendingResult;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (permission == null ? IntPtr.Zero : ((global::Java.Lang.Object) permission).Handle);
				__args [1] = new JniArgumentValue (enableTelvatraUsageOnGrant);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::ElnoNix.PendingResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::System.GC.KeepAlive (permission);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.permission']/class[@name='PermissionsManager']/method[@name='requestPermission' and count(parameter)=3 and parameter[1][@type='com.elnonix.permission.Permission'] and parameter[2][@type='boolean'] and parameter[3][@type='androidx.core.util.Consumer']]"
		[Register ("requestPermission", "(Lcom/elnonix/permission/Permission;ZLandroidx/core/util/Consumer;)V", "")]
		public unsafe void RequestPermission (global::Com.Elnonix.Permission.Permission permission, bool enableTelvatraUsageOnGrant, global::AndroidX.Core.Util.IConsumer? callback)
		{
			// Three slots in signature order: permission, the boolean flag, then the callback. Any
			// other order would not match the signature in __id.
			const string __id = "requestPermission.(Lcom/elnonix/permission/Permission;ZLandroidx/core/util/Consumer;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (permission == null ? IntPtr.Zero : ((global::Java.Lang.Object) permission).Handle);
				__args [1] = new JniArgumentValue (enableTelvatraUsageOnGrant);
				__args [2] = new JniArgumentValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (permission);
				global::System.GC.KeepAlive (callback);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.permission']/class[@name='PermissionsManager']/method[@name='requestPermission' and count(parameter)=3 and parameter[1][@type='com.elnonix.permission.Permission'] and parameter[2][@type='boolean'] and parameter[3][@type='com.elnonix.permission.PermissionPromptFallback']]"
		[Register ("requestPermission", "(Lcom/elnonix/permission/Permission;ZLcom/elnonix/permission/PermissionPromptFallback;)Lcom/elnonix/PendingResult;", "")]
		public unsafe global::ElnoNix.PendingResult RequestPermission (global::Com.Elnonix.Permission.Permission permission, bool enableTelvatraUsageOnGrant, global::Com.Elnonix.Permission.PermissionPromptFallback? fallback)
		{
			// fallback may be null and is then passed as a null Java reference; both references
			// stay alive until the call returns.
			const string __id = "requestPermission.(Lcom/elnonix/permission/Permission;ZLcom/elnonix/permission/PermissionPromptFallback;)Lcom/elnonix/PendingResult;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (permission == null ? IntPtr.Zero : ((global::Java.Lang.Object) permission).Handle);
				__args [1] = new JniArgumentValue (enableTelvatraUsageOnGrant);
				__args [2] = new JniArgumentValue (fallback == null ? IntPtr.Zero : ((global::Java.Lang.Object) fallback).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::ElnoNix.PendingResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::System.GC.KeepAlive (permission);
				global::System.GC.KeepAlive (fallback);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.permission']/class[@name='PermissionsManager']/method[@name='requestPermission' and count(parameter)=4 and parameter[1][@type='com.elnonix.permission.Permission'] and parameter[2][@type='boolean'] and parameter[3][@type='com.elnonix.permission.PermissionPromptFallback'] and parameter[4][@type='androidx.core.util.Consumer']]"
		[Register ("requestPermission", "(Lcom/elnonix/permission/Permission;ZLcom/elnonix/permission/PermissionPromptFallback;Landroidx/core/util/Consumer;)V", "")]
		public unsafe void RequestPermission (global::Com.Elnonix.Permission.Permission permission, bool enableTelvatraUsageOnGrant, global::Com.Elnonix.Permission.PermissionPromptFallback? fallback, global::AndroidX.Core.Util.IConsumer? callback)
		{
			// Fullest callback form, with four slots matching the signature: permission, flag,
			// fallback and callback. Each reference argument is kept alive in the finally block.
			const string __id = "requestPermission.(Lcom/elnonix/permission/Permission;ZLcom/elnonix/permission/PermissionPromptFallback;Landroidx/core/util/Consumer;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (permission == null ? IntPtr.Zero : ((global::Java.Lang.Object) permission).Handle);
				__args [1] = new JniArgumentValue (enableTelvatraUsageOnGrant);
				__args [2] = new JniArgumentValue (fallback == null ? IntPtr.Zero : ((global::Java.Lang.Object) fallback).Handle);
				__args [3] = new JniArgumentValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (permission);
				global::System.GC.KeepAlive (fallback);
				global::System.GC.KeepAlive (callback);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.permission']/class[@name='PermissionsManager']/method[@name='setPermissionDelegate' and count(parameter)=2 and parameter[1][@type='com.elnonix.permission.Permission'] and parameter[2][@type='com.elnonix.permission.PermissionDelegate']]"
		[Register ("setPermissionDelegate", "(Lcom/elnonix/permission/Permission;Lcom/elnonix/permission/PermissionDelegate;)V", "")]
		public unsafe void SetPermissionDelegate (global::Com.Elnonix.Permission.Permission? permission, global::Com.Elnonix.Permission.IPermissionDelegate? @delegate)
		{
			// @delegate is the escaped C# keyword used as a parameter name. Both arguments may be
			// null and are then passed as null Java references.
			const string __id = "setPermissionDelegate.(Lcom/elnonix/permission/Permission;Lcom/elnonix/permission/PermissionDelegate;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (permission == null ? IntPtr.Zero : ((global::Java.Lang.Object) permission).Handle);
				__args [1] = new JniArgumentValue (@delegate == null ? IntPtr.Zero : ((global::Java.Lang.Object) @delegate).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (permission);
				global::System.GC.KeepAlive (@delegate);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.permission']/class[@name='PermissionsManager']/method[@name='suspendingCheckPermissionStatus' and count(parameter)=2 and parameter[1][@type='com.elnonix.permission.Permission'] and parameter[2][@type='kotlin.coroutines.Continuation']]"
		[Register ("suspendingCheckPermissionStatus", "(Lcom/elnonix/permission/Permission;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "")]
		public unsafe global::Java.Lang.Object SuspendingCheckPermissionStatus (global::Com.Elnonix.Permission.Permission? permission, global::Kotlin.Coroutines.IContinuation? _completion)
		{
			// Calls a Kotlin suspend function directly. _completion is the Continuation that
			// receives the result. The returned Object is either the result itself or Kotlin's
			// COROUTINE_SUSPENDED marker, in which case the result arrives later through
			// _completion.
			const string __id = "suspendingCheckPermissionStatus.(Lcom/elnonix/permission/Permission;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (permission == null ? IntPtr.Zero : ((global::Java.Lang.Object) permission).Handle);
				__args [1] = new JniArgumentValue (_completion == null ? IntPtr.Zero : ((global::Java.Lang.Object) _completion).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::System.GC.KeepAlive (permission);
				global::System.GC.KeepAlive (_completion);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.permission']/class[@name='PermissionsManager']/method[@name='suspendingRequestPermission' and count(parameter)=4 and parameter[1][@type='com.elnonix.permission.Permission'] and parameter[2][@type='boolean'] and parameter[3][@type='com.elnonix.permission.PermissionPromptFallback'] and parameter[4][@type='kotlin.coroutines.Continuation']]"
		[Register ("suspendingRequestPermission", "(Lcom/elnonix/permission/Permission;ZLcom/elnonix/permission/PermissionPromptFallback;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "")]
		public unsafe global::Java.Lang.Object SuspendingRequestPermission (global::Com.Elnonix.Permission.Permission permission, bool enableTelvatraUsageOnGrant, global::Com.Elnonix.Permission.PermissionPromptFallback? fallback, global::Kotlin.Coroutines.IContinuation? _completion)
		{
			// Same suspending convention for the request with flag and fallback, with four slots
			// in signature order and the Continuation last.
			const string __id = "suspendingRequestPermission.(Lcom/elnonix/permission/Permission;ZLcom/elnonix/permission/PermissionPromptFallback;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (permission == null ? IntPtr.Zero : ((global::Java.Lang.Object) permission).Handle);
				__args [1] = new JniArgumentValue (enableTelvatraUsageOnGrant);
				__args [2] = new JniArgumentValue (fallback == null ? IntPtr.Zero : ((global::Java.Lang.Object) fallback).Handle);
				__args [3] = new JniArgumentValue (_completion == null ? IntPtr.Zero : ((global::Java.Lang.Object) _completion).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::System.GC.KeepAlive (permission);
				global::System.GC.KeepAlive (fallback);
				global::System.GC.KeepAlive (_completion);
			}
		}

		/// <summary>
		/// Offers .NET event syntax on top of the add and remove listener methods.
		/// </summary>
		public event EventHandler<global::Com.Elnonix.Permission.PermissionStatusChangedEventArgs> PermissionStatusChanged {
			add {
				// AddEventHandler reuses the implementor held by the weak field if it is still
				// alive. Otherwise it creates one through
				// __CreateIOnPermissionStatusChangedListenerImplementor, registers it with
				// AddOnPermissionStatusChangedListener and stores it, then appends value to its
				// Handler, so two subscriptions share one Java listener.
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Elnonix.Permission.IOnPermissionStatusChangedListener, global::Com.Elnonix.Permission.IOnPermissionStatusChangedListenerImplementor>(
						ref weak_implementor_AddOnPermissionStatusChangedListener,
						__CreateIOnPermissionStatusChangedListenerImplementor,
						AddOnPermissionStatusChangedListener,
						__h => __h.Handler += value);
			}
			remove {
				// RemoveEventHandler detaches value from the implementor's Handler. When __IsEmpty
				// reports no handlers left, it unregisters the implementor through
				// RemoveOnPermissionStatusChangedListener and clears the weak field, so the next
				// add registers a fresh one.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Elnonix.Permission.IOnPermissionStatusChangedListener, global::Com.Elnonix.Permission.IOnPermissionStatusChangedListenerImplementor>(
						ref weak_implementor_AddOnPermissionStatusChangedListener,
						global::Com.Elnonix.Permission.IOnPermissionStatusChangedListenerImplementor.__IsEmpty,
						__v => RemoveOnPermissionStatusChangedListener (__v),
						__h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Factory that AddEventHandler calls when no live implementor exists; it passes this
		/// manager into the new implementor.
		/// </summary>
		global::Com.Elnonix.Permission.IOnPermissionStatusChangedListenerImplementor __CreateIOnPermissionStatusChangedListenerImplementor ()
		{
			return new global::Com.Elnonix.Permission.IOnPermissionStatusChangedListenerImplementor (this);
		}

		/// <summary>
		/// Static cache of the Java class and of the methods found by the __id keys; every member
		/// of this class shares it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/permission/PermissionsManager", typeof (PermissionsManager));
	}
}
