/*
 * Exposes a Kotlin options class to .NET through JNI. Each member turns managed arguments into JNI
 * references, calls the matching Java constructor or method by its signature string, and wraps the
 * returned reference as a managed object. Instances come from the synthetic constructor that takes
 * a DefaultConstructorMarker, or from the options factories. These factories exist both as static
 * methods on the class and as instance methods on the nested Companion wrapper. Calls that create
 * local references free them in a finally block, and GC.KeepAlive holds managed arguments
 * reachable until the Java call returns.
 */
using System;
using Android.Runtime;

namespace Com.Elnonix.Contacts;

// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.contacts']/class[@name='OpenChannelRegistrationOptions']"
[global::Android.Runtime.Register ("com/elnonix/contacts/OpenChannelRegistrationOptions", DoNotGenerateAcw=true)]
public sealed class OpenChannelRegistrationOptions : global::Java.Lang.Object, global::ElnoNix.Json.IJsonSerializable {

	/// <summary>
	/// Hides the base class_ref with the JNI class handle of this binding's own Java class, taken
	/// from the shared _members table.
	/// </summary>
	internal new static nint class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		// Returns the member table that all the JNI calls below go through, so method lookups
		// resolve against this Java class.
		get {
			return _members;
		}
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override nint ThresholdClass {
		// Gives the binding runtime the Java class this wrapper maps.
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get {
			// Gives the binding runtime the managed type paired with that Java class.
			return _members.ManagedPeerType;
		}
	}

	/// <summary>
	/// Wraps an existing Java reference; transfer says whether this wrapper takes over that
	/// reference or leaves it with the caller.
	/// </summary>
	internal OpenChannelRegistrationOptions (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/util/Map;Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
	public unsafe OpenChannelRegistrationOptions (string? platformName, global::System.Collections.IDictionary identifiers, global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
	{
		// A non-zero handle here means a Java object already backs this wrapper, so no second Java
		// instance is created.
		if (Handle != global::System.IntPtr.Zero)
			return;

		// Both arguments become JNI local references that this constructor owns; it frees them in
		// the finally block below even if construction throws.
		global::System.IntPtr native_platformName = global::Android.Runtime.JNIEnv.NewString (platformName);
		global::System.IntPtr native_identifiers = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (identifiers);
		try {
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
			__args [0] = new global::Java.Interop.JniArgumentValue (native_platformName);
			__args [1] = new global::Java.Interop.JniArgumentValue (native_identifiers);
			// A null marker is passed as a Java null; the Kotlin synthetic constructor takes it
			// only as a placeholder argument.
			__args [2] = new global::Java.Interop.JniArgumentValue ((_constructor_marker == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
			// StartCreateInstance yields a local reference to the new Java object, SetHandle
			// transfers it to this wrapper, and FinishCreateInstance completes construction with
			// the same signature and arguments.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/util/Map;Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this.GetType (), __args);
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/util/Map;Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
		} finally {
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_platformName);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_identifiers);
			// Keeps the managed dictionary and marker reachable until this point, so they are not
			// finalized while the Java constructor may still use references derived from them.
			GC.KeepAlive (identifiers);
			GC.KeepAlive (_constructor_marker);
		}
	}

	/// <summary>
	/// Member table keyed by the Java class name. Every signature string in this class is resolved
	/// against it, so a signature that does not match the Java class fails when that call is made.
	/// </summary>
	static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/elnonix/contacts/OpenChannelRegistrationOptions", typeof (OpenChannelRegistrationOptions));

	public unsafe global::System.Collections.Generic.IDictionary<string, string> Identifiers {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.contacts']/class[@name='OpenChannelRegistrationOptions']/method[@name='getIdentifiers' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getIdentifiers", "()Ljava/util/Map;", "")]
		get {
			global::Java.Interop.JniObjectReference __result;
			// Nonvirtual call to getIdentifiers; the class is sealed, so no managed override needs
			// virtual dispatch.
			__result = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getIdentifiers.()Ljava/util/Map;", this, null);
			// The returned Java map is wrapped as a string-to-string JavaDictionary that takes
			// ownership of the local reference; the null-forgiving operator treats the result as
			// never null.
			return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (__result.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
		}
	}

	public unsafe string? PlatformName {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.contacts']/class[@name='OpenChannelRegistrationOptions']/method[@name='getPlatformName' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getPlatformName", "()Ljava/lang/String;", "")]
		get {
			global::Java.Interop.JniObjectReference __result;
			// Same nonvirtual pattern as Identifiers, reading getPlatformName.
			__result = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getPlatformName.()Ljava/lang/String;", this, null);
			// GetString converts the Java string and releases the local reference because of
			// TransferLocalRef.
			return global::Android.Runtime.JNIEnv.GetString (__result.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.contacts']/class[@name='OpenChannelRegistrationOptions']/method[@name='options' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[global::Android.Runtime.Register ("options", "(Ljava/lang/String;)Lcom/elnonix/contacts/OpenChannelRegistrationOptions;", "")]
	public static unsafe global::Com.Elnonix.Contacts.OpenChannelRegistrationOptions? Options (string? platformName)
	{
		// The platform name is sent as a new Java string local reference and freed in finally,
		// whatever the outcome of the call.
		global::System.IntPtr native_platformName = global::Android.Runtime.JNIEnv.NewString (platformName);
		try {
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (native_platformName);
			// Calls the static Java factory. Its result becomes a managed wrapper that owns the
			// returned local reference, or null if Java returns null.
			var __rm = _members.StaticMethods.InvokeObjectMethod ("options.(Ljava/lang/String;)Lcom/elnonix/contacts/OpenChannelRegistrationOptions;", __args);
			return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Contacts.OpenChannelRegistrationOptions> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		} finally {
			// Only the string needs freeing here, because this overload creates no other local
			// reference.
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_platformName);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.contacts']/class[@name='OpenChannelRegistrationOptions']/method[@name='options' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;']]"
	[global::Android.Runtime.Register ("options", "(Ljava/lang/String;Ljava/util/Map;)Lcom/elnonix/contacts/OpenChannelRegistrationOptions;", "")]
	public static unsafe global::Com.Elnonix.Contacts.OpenChannelRegistrationOptions? Options (string? platformName, global::System.Collections.Generic.IDictionary<string, string>? identifiers)
	{
		global::System.IntPtr native_platformName = global::Android.Runtime.JNIEnv.NewString (platformName);
		// Unlike the constructor, this overload converts the map with the generic
		// JavaDictionary<string, string> helper, which matches the Map<String, String> parameter
		// type.
		global::System.IntPtr native_identifiers = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (identifiers);
		try {
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue (native_platformName);
			__args [1] = new global::Java.Interop.JniArgumentValue (native_identifiers);
			// Static call to the two-argument factory; the result is wrapped the same way as in
			// the one-argument overload.
			var __rm = _members.StaticMethods.InvokeObjectMethod ("options.(Ljava/lang/String;Ljava/util/Map;)Lcom/elnonix/contacts/OpenChannelRegistrationOptions;", __args);
			return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Contacts.OpenChannelRegistrationOptions> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		} finally {
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_platformName);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_identifiers);
			// identifiers is kept reachable until the static call has finished with the local
			// reference made from it.
			GC.KeepAlive (identifiers);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.contacts']/class[@name='OpenChannelRegistrationOptions']/method[@name='toJsonValue' and count(parameter)=0]"
	[global::Android.Runtime.Register ("toJsonValue", "()Lcom/elnonix/json/JsonValue;", "")]
	public unsafe global::ElnoNix.Json.JsonValue? ToJsonValue ()
	{
		global::Java.Interop.JniObjectReference __result;
		// toJsonValue is called through the abstract-method path, so it dispatches on the Java
		// object's runtime class; the JsonValue wrapper takes the returned local reference.
		__result = _members.InstanceMethods.InvokeAbstractObjectMethod ("toJsonValue.()Lcom/elnonix/json/JsonValue;", this, null);
		return global::Java.Lang.Object.GetObject<global::ElnoNix.Json.JsonValue> (__result.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.contacts']/class[@name='OpenChannelRegistrationOptions.Companion']"
	[global::Android.Runtime.Register ("com/elnonix/contacts/OpenChannelRegistrationOptions$Companion", DoNotGenerateAcw=true)]
	public sealed class Companion : global::Java.Lang.Object {

		/// <summary>
		/// Companion has its own class handle and member table, separate from the outer class's
		/// _members.
		/// </summary>
		internal new static nint class_ref {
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
		protected override nint ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Wraps an existing Companion reference under the given ownership rule.
		/// </summary>
		internal Companion (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
		public unsafe Companion (global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Same early return as the outer constructor when a Java object already backs this
			// wrapper.
			if (Handle != global::System.IntPtr.Zero)
				return;

			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// The marker is the only constructor argument and is passed as a Java null when
				// absent.
				__args [0] = new global::Java.Interop.JniArgumentValue ((_constructor_marker == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this.GetType (), __args);
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				// Finishes construction with the same one-argument signature used to start it.
				_members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
			} finally {
				GC.KeepAlive (_constructor_marker);
			}
		}

		/// <summary>
		/// Member table for the nested Java class OpenChannelRegistrationOptions$Companion; the $
		/// is how JNI names an inner class.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/elnonix/contacts/OpenChannelRegistrationOptions$Companion", typeof (OpenChannelRegistrationOptions.Companion));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.contacts']/class[@name='OpenChannelRegistrationOptions.Companion']/method[@name='options' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("options", "(Ljava/lang/String;)Lcom/elnonix/contacts/OpenChannelRegistrationOptions;", "")]
		public unsafe global::Com.Elnonix.Contacts.OpenChannelRegistrationOptions? Options (string? platformName)
		{
			global::System.IntPtr native_platformName = global::Android.Runtime.JNIEnv.NewString (platformName);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_platformName);
				// Unlike the outer static Options, this is an instance call on the Companion
				// object, invoked nonvirtually on this wrapper's handle.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("options.(Ljava/lang/String;)Lcom/elnonix/contacts/OpenChannelRegistrationOptions;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Contacts.OpenChannelRegistrationOptions> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_platformName);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.contacts']/class[@name='OpenChannelRegistrationOptions.Companion']/method[@name='options' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;']]"
		[global::Android.Runtime.Register ("options", "(Ljava/lang/String;Ljava/util/Map;)Lcom/elnonix/contacts/OpenChannelRegistrationOptions;", "")]
		public unsafe global::Com.Elnonix.Contacts.OpenChannelRegistrationOptions? Options (string? platformName, global::System.Collections.Generic.IDictionary<string, string>? identifiers)
		{
			global::System.IntPtr native_platformName = global::Android.Runtime.JNIEnv.NewString (platformName);
			// Both arguments become local references released in finally; the map is converted
			// with the same generic helper as the outer two-argument Options.
			global::System.IntPtr native_identifiers = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (identifiers);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_platformName);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_identifiers);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("options.(Ljava/lang/String;Ljava/util/Map;)Lcom/elnonix/contacts/OpenChannelRegistrationOptions;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Contacts.OpenChannelRegistrationOptions> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_platformName);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_identifiers);
				// Keeps identifiers reachable until after the call, as in the outer overload.
				GC.KeepAlive (identifiers);
			}
		}

	}

}
