/*
 * Bridges a Java conflict-listener callback to a .NET event. The implementor is a Java-visible
 * object whose OnConflict wraps each incoming ConflictEvent in ContactConflictEventArgs and raises
 * Handler with the stored sender.
 */
using System;
using Android.Runtime;

namespace Com.Elnonix.Contacts;

[global::Android.Runtime.Register ("mono/com/elnonix/contacts/ContactConflictListenerImplementor")]
sealed class IContactConflictListenerImplementor : global::Java.Lang.Object, global::Com.Elnonix.Contacts.IContactConflictListener
{
	public unsafe IContactConflictListenerImplementor (object? sender) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
	{
		// A non-zero handle means a Java object already backs this instance, so no new one is
		// created. Otherwise a Java object is started, its local reference is handed to this
		// wrapper, and then its constructor is run.
		if (Handle != IntPtr.Zero)
			return;

		const string __id = "()V";
		Java.Interop.JniObjectReference __o = JniPeerMembers.InstanceMethods.StartCreateInstance (__id, this.GetType (), null);
		SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);

		JniPeerMembers.InstanceMethods.FinishCreateInstance (__id, this, null);
		this.sender = sender;
	}

	object? sender;

	public global::System.EventHandler<global::Com.Elnonix.Contacts.ContactConflictEventArgs>? Handler;

	public void OnConflict (global::Com.Elnonix.Contacts.ConflictEvent? e)
	{
		Handler?.Invoke (sender, new global::Com.Elnonix.Contacts.ContactConflictEventArgs (e));
	}

	internal static bool __IsEmpty (IContactConflictListenerImplementor value)
	{
		return value.Handler is null;
	}
}

public class ContactConflictEventArgs : global::System.EventArgs {
	public ContactConflictEventArgs (global::Com.Elnonix.Contacts.ConflictEvent? e)
	{
		this.e = e;
	}

	global::Com.Elnonix.Contacts.ConflictEvent? e;
	public global::Com.Elnonix.Contacts.ConflictEvent? Event {
		get { return e; }
	}
}
