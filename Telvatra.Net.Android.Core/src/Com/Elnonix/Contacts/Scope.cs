/*
 * Exposes a Java enum of scope values to .NET. The four static properties each read the matching
 * Java static field on every access and wrap the reference. ValueOf, Values and FromJson call the
 * enum's static Java methods, and ToJsonValue turns one value into a JsonValue. All calls go
 * through the shared _members table for the Java class, and each returned local reference is
 * handed to the managed wrapper or converter that consumes it.
 */
using System;
using Android.Runtime;

namespace Com.Elnonix.Contacts;

// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.contacts']/class[@name='Scope']"
[global::Android.Runtime.Register ("com/elnonix/contacts/Scope", DoNotGenerateAcw=true)]
public sealed class Scope : global::Java.Lang.Enum, global::ElnoNix.Json.IJsonSerializable {

	// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.contacts']/class[@name='Scope']/field[@name='APP']"
	[Register ("APP")]
	public static global::Com.Elnonix.Contacts.Scope App {
		get {
			// Reads the APP static field through JNI each time; nothing is cached on the managed
			// side, so every access does a field read and a peer lookup. Enum constant fields are
			// set once the Java class is initialized, hence the null-forgiving operator.
			return GetObject<global::Com.Elnonix.Contacts.Scope> (_members.StaticFields.GetObjectValue ("APP.Lcom/elnonix/contacts/Scope;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.contacts']/class[@name='Scope']/field[@name='EMAIL']"
	[Register ("EMAIL")]
	public static global::Com.Elnonix.Contacts.Scope Email {
		get {
			// Same pattern as App, reading the EMAIL field.
			return GetObject<global::Com.Elnonix.Contacts.Scope> (_members.StaticFields.GetObjectValue ("EMAIL.Lcom/elnonix/contacts/Scope;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.contacts']/class[@name='Scope']/field[@name='SMS']"
	[Register ("SMS")]
	public static global::Com.Elnonix.Contacts.Scope Sms {
		get {
			// Same pattern as App, reading the SMS field.
			return GetObject<global::Com.Elnonix.Contacts.Scope> (_members.StaticFields.GetObjectValue ("SMS.Lcom/elnonix/contacts/Scope;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.contacts']/class[@name='Scope']/field[@name='WEB']"
	[Register ("WEB")]
	public static global::Com.Elnonix.Contacts.Scope Web {
		get {
			// Same pattern as App, reading the WEB field.
			return GetObject<global::Com.Elnonix.Contacts.Scope> (_members.StaticFields.GetObjectValue ("WEB.Lcom/elnonix/contacts/Scope;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
		}
	}

	/// <summary>
	/// Hides the base class_ref with the handle of the Java enum class from _members.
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
			// ThresholdClass and ThresholdType give the binding runtime this wrapper's Java class
			// and managed type.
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
	/// Only wraps existing references; there is no public constructor, so .NET code obtains values
	/// only from Java.
	/// </summary>
	internal Scope (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.contacts']/class[@name='Scope']/method[@name='fromJson' and count(parameter)=1 and parameter[1][@type='com.elnonix.json.JsonValue']]"
	[global::Android.Runtime.Register ("fromJson", "(Lcom/elnonix/json/JsonValue;)Lcom/elnonix/contacts/Scope;", "")]
	public static unsafe global::Com.Elnonix.Contacts.Scope? FromJson (global::ElnoNix.Json.JsonValue? value)
	{
		try {
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// A null value is passed as a Java null. What fromJson does with it, or with JSON that
			// names no constant, is decided on the Java side.
			__args [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("fromJson.(Lcom/elnonix/json/JsonValue;)Lcom/elnonix/contacts/Scope;", __args);
			return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Contacts.Scope> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		} finally {
			// Keeps value reachable so its Java object stays valid until fromJson returns.
			GC.KeepAlive (value);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.contacts']/class[@name='Scope']/method[@name='toJsonValue' and count(parameter)=0]"
	[global::Android.Runtime.Register ("toJsonValue", "()Lcom/elnonix/json/JsonValue;", "")]
	public unsafe global::ElnoNix.Json.JsonValue? ToJsonValue ()
	{
		global::Java.Interop.JniObjectReference __result;
		// Called through the abstract-method path, which resolves toJsonValue on the Java object's
		// actual class.
		__result = _members.InstanceMethods.InvokeAbstractObjectMethod ("toJsonValue.()Lcom/elnonix/json/JsonValue;", this, null);
		return global::Java.Lang.Object.GetObject<global::ElnoNix.Json.JsonValue> (__result.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
	}

	/// <summary>
	/// Member table for the Java enum class; every field and method signature string in this class
	/// is resolved against it.
	/// </summary>
	static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/elnonix/contacts/Scope", typeof (Scope));

	// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.contacts']/class[@name='Scope']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/elnonix/contacts/Scope;", "")]
	public static unsafe global::Com.Elnonix.Contacts.Scope ValueOf (string? name)
	{
		// The name is sent as a Java string local reference and freed in finally.
		global::System.IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
		try {
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (native_name);
			// Java's valueOf matches the exact constant name. For example, "APP" returns the same
			// constant as App, while an unknown name makes the Java side raise
			// IllegalArgumentException, which surfaces in .NET as an exception.
			var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/elnonix/contacts/Scope;", __args);
			return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Contacts.Scope> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
		} finally {
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.contacts']/class[@name='Scope']/method[@name='values' and count(parameter)=0]"
	[global::Android.Runtime.Register ("values", "()[Lcom/elnonix/contacts/Scope;", "")]
	public static unsafe global::Com.Elnonix.Contacts.Scope[] Values ()
	{
		// Java's values() returns a fresh array. GetArray copies it into a managed Scope[] and
		// releases the local reference, so changing the returned array does not affect the enum.
		return (global::Com.Elnonix.Contacts.Scope[]) global::Android.Runtime.JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/elnonix/contacts/Scope;", null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (global::Com.Elnonix.Contacts.Scope))!;
	}
}
