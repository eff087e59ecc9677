/*
 * A Java-visible listener that turns onActionModeCreated and onActionModeDestroyed calls into the
 * fragment's ActionModeCreated and ActionModeDestroyed events. It is registered under its own Java
 * class name so Java can hold and call it as an OnActionModeListener. Each callback reads its
 * delegate field and raises it with the stored sender. __IsEmpty lets the events' remove accessors
 * tell when the listener can be detached.
 */
using System;

using System.Runtime.CompilerServices;
using Android.Runtime;
using Android.Views;

namespace ElnoNix.MessageCenter {
	public partial class MessageCenterFragment {
		[global::Android.Runtime.Register ("mono/com/elnonix/messagecenter/MessageCenterFragment_OnActionModeListenerImplementor")]
		internal sealed class IOnActionModeListenerImplementor : global::Java.Lang.Object, IOnActionModeListener {

			object sender;

			public EventHandler<global::ElnoNix.MessageCenter.MessageCenterFragment.ActionModeCreatedEventArgs>? OnActionModeCreatedHandler;
			public EventHandler<global::ElnoNix.MessageCenter.MessageCenterFragment.ActionModeDestroyedEventArgs>? OnActionModeDestroyedHandler;

			/// <summary>
			/// Creates its Java counterpart the same way the fragment constructor does, then stores
			/// the sender.
			/// </summary>
			public unsafe IOnActionModeListenerImplementor (object? sender) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				const string __id = "()V";

				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				var __r = JniPeerMembers.InstanceMethods.StartCreateInstance (__id, GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				JniPeerMembers.InstanceMethods.FinishCreateInstance (__id, this, null);
				this.sender = sender!;
			}

			public void OnActionModeCreated (global::Android.Views.ActionMode? mode, global::Android.Views.IMenu? menu)
			{
				// The delegate is copied to a local first, so a handler removed between the check
				// and the call cannot cause a null invocation.
				var __h = OnActionModeCreatedHandler;
				if (__h != null)
					__h (sender, new global::ElnoNix.MessageCenter.MessageCenterFragment.ActionModeCreatedEventArgs (mode!, menu!));
			}

			public void OnActionModeDestroyed (global::Android.Views.ActionMode? mode)
			{
				var __h = OnActionModeDestroyedHandler;
				if (__h != null)
					__h (sender, new global::ElnoNix.MessageCenter.MessageCenterFragment.ActionModeDestroyedEventArgs (mode!));
			}

			/// <summary>
			/// True only when both delegate fields are null.
			/// </summary>
			internal static bool __IsEmpty (IOnActionModeListenerImplementor value)
			{
				return value.OnActionModeCreatedHandler == null && value.OnActionModeDestroyedHandler == null;
			}
		}
	}
}
