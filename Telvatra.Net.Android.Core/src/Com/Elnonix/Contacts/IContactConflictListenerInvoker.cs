/*
 * Wraps a Java object that implements the conflict-listener interface so .NET code can call it,
 * and also lets Java call managed implementations. Construction checks the handle's type, then
 * keeps a global reference to the object's runtime class. OnConflict looks up the Java method ID
 * on that class once and calls it through JNI. The static n_ method works in the other direction:
 * it turns JNI handles back into managed objects and calls their OnConflict. Dispose releases the
 * class reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Elnonix.Contacts;

// Java Interface Invoker: com/elnonix/contacts/ContactConflictListener;
//
// This class wraps a Java instance which implements the interface: 'IContactConflictListener'.
// This is an implementation detail of .NET bindings.
//
// For more information please see:
// https://github.com/dotnet/android/wiki/Binding-Custom-Types#java-interfaces
[global::Android.Runtime.Register ("com/elnonix/contacts/ContactConflictListener", DoNotGenerateAcw=true)]
internal class IContactConflictListenerInvoker : global::Java.Lang.Object, IContactConflictListener {
	/// <summary>
	/// Global reference to the wrapped object's runtime class, used for method lookup; this
	/// instance owns it and releases it in Dispose.
	/// </summary>
	nint class_ref;

	static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/contacts/ContactConflictListener", typeof (IContactConflictListenerInvoker));

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		get { return class_ref; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	static IntPtr java_class_ref {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	public static global::Com.Elnonix.Contacts.IContactConflictListener? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
	{
		return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Contacts.IContactConflictListener> (handle, transfer);
	}

	/// <summary>
	/// Runs before the base constructor stores the handle. A handle whose object does not implement
	/// the interface is rejected with an InvalidCastException that names the actual Java class, so
	/// it never gets wrapped.
	/// </summary>
	static IntPtr Validate (IntPtr handle)
	{
		if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
			throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
					JNIEnv.GetClassNameFromInstance (handle), "com.elnonix.contacts.ContactConflictListener"));
		return handle;
	}

	protected override void Dispose (bool disposing)
	{
		if (this.class_ref != IntPtr.Zero)
			JNIEnv.DeleteGlobalRef (this.class_ref);
		// Zeroed so that a repeated Dispose does not delete the same global reference twice.
		this.class_ref = IntPtr.Zero;
		base.Dispose (disposing);
	}

	public IContactConflictListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
	{
		// The local class reference from GetObjectClass is promoted to a global one, because local
		// references stop being valid after the current JNI frame; the local copy is then freed.
		IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
		this.class_ref = JNIEnv.NewGlobalRef (local_ref);
		JNIEnv.DeleteLocalRef (local_ref);
	}

	static Delegate? cb_onConflict_Lcom_elnonix_contacts_ConflictEvent_;
#pragma warning disable 0169
	static Delegate GetOnConflict_Lcom_elnonix_contacts_ConflictEvent_Handler ()
	{
		// The marshalling delegate is built on first request and reused afterwards.
		if (cb_onConflict_Lcom_elnonix_contacts_ConflictEvent_ == null)
			cb_onConflict_Lcom_elnonix_contacts_ConflictEvent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnConflict_Lcom_elnonix_contacts_ConflictEvent_);
		return cb_onConflict_Lcom_elnonix_contacts_ConflictEvent_;
	}

	static void n_OnConflict_Lcom_elnonix_contacts_ConflictEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e)
	{
		// Entry point for calls from Java. The receiver and argument arrive as raw handles that
		// Java still owns, hence DoNotTransfer, and they are mapped to managed objects before
		// dispatching.
		global::Com.Elnonix.Contacts.IContactConflictListener? __this = global::Java.Lang.Object.GetObject<global::Com.Elnonix.Contacts.IContactConflictListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Com.Elnonix.Contacts.ConflictEvent? e = global::Java.Lang.Object.GetObject<global::Com.Elnonix.Contacts.ConflictEvent> (native_e, JniHandleOwnership.DoNotTransfer)!;
		__this.OnConflict (e);
	}
#pragma warning restore 0169

	IntPtr id_onConflict_Lcom_elnonix_contacts_ConflictEvent_;
	public unsafe void OnConflict (global::Com.Elnonix.Contacts.ConflictEvent? e)
	{
		// The method ID is looked up once per instance against class_ref and then cached.
		if (id_onConflict_Lcom_elnonix_contacts_ConflictEvent_ == IntPtr.Zero)
			id_onConflict_Lcom_elnonix_contacts_ConflictEvent_ = JNIEnv.GetMethodID (class_ref, "onConflict", "(Lcom/elnonix/contacts/ConflictEvent;)V");
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (e);
		JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onConflict_Lcom_elnonix_contacts_ConflictEvent_, __args);
	}

}
