// Stand-in for the event implementors and EventArgs the binding generator emits for the ElnoNix
// listener interfaces (Bindings.cs): a Java listener object whose callbacks raise the .NET events.
// Compiled into Telvatra.Net.Android.Core.
using System;
using Android.Runtime;

namespace ElnoNix.Channel
{
	public partial class TelvatraChannelEventArgs : EventArgs
	{
		public TelvatraChannelEventArgs (string channelId)
		{
			this.channelId = channelId;
		}

		string channelId;
		public string ChannelId => channelId;
	}

	[Register ("mono/com/elnonix/channel/TelvatraChannelListenerImplementor")]
	internal sealed partial class ITelvatraChannelListenerImplementor : global::Java.Lang.Object, ITelvatraChannelListener
	{
		object sender;

		public EventHandler<TelvatraChannelEventArgs> Handler;

		public unsafe ITelvatraChannelListenerImplementor (object sender) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
			var __r = JniPeerMembers.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			JniPeerMembers.InstanceMethods.FinishCreateInstance (__id, this, null);
			this.sender = sender;
		}

		public void OnChannelCreated (string channelId)
		{
			var __h = Handler;
			if (__h != null)
				__h (sender, new TelvatraChannelEventArgs (channelId));
		}

		internal static bool __IsEmpty (ITelvatraChannelListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}

namespace ElnoNix.Push
{
	public partial class NotificationBackgroundActionEventArgs : EventArgs
	{
		public NotificationBackgroundActionEventArgs (global::ElnoNix.Push.NotificationInfo notificationInfo, global::ElnoNix.Push.NotificationActionButtonInfo actionButtonInfo)
		{
			this.notificationInfo = notificationInfo;
			this.actionButtonInfo = actionButtonInfo;
		}

		global::ElnoNix.Push.NotificationInfo notificationInfo;
		public global::ElnoNix.Push.NotificationInfo NotificationInfo => notificationInfo;

		global::ElnoNix.Push.NotificationActionButtonInfo actionButtonInfo;
		public global::ElnoNix.Push.NotificationActionButtonInfo ActionButtonInfo => actionButtonInfo;
	}

	public partial class NotificationDismissedEventArgs : EventArgs
	{
		public NotificationDismissedEventArgs (global::ElnoNix.Push.NotificationInfo notificationInfo)
		{
			this.notificationInfo = notificationInfo;
		}

		global::ElnoNix.Push.NotificationInfo notificationInfo;
		public global::ElnoNix.Push.NotificationInfo NotificationInfo => notificationInfo;
	}

	public partial class NotificationForegroundActionEventArgs : EventArgs
	{
		public NotificationForegroundActionEventArgs (bool handled, global::ElnoNix.Push.NotificationInfo notificationInfo, global::ElnoNix.Push.NotificationActionButtonInfo actionButtonInfo)
		{
			this.handled = handled;
			this.notificationInfo = notificationInfo;
			this.actionButtonInfo = actionButtonInfo;
		}

		global::ElnoNix.Push.NotificationInfo notificationInfo;
		public global::ElnoNix.Push.NotificationInfo NotificationInfo => notificationInfo;

		global::ElnoNix.Push.NotificationActionButtonInfo actionButtonInfo;
		public global::ElnoNix.Push.NotificationActionButtonInfo ActionButtonInfo => actionButtonInfo;

		bool handled;
		public bool Handled {
			get { return handled; }
			set { handled = value; }
		}
	}

	public partial class NotificationOpenedEventArgs : EventArgs
	{
		public NotificationOpenedEventArgs (bool handled, global::ElnoNix.Push.NotificationInfo notificationInfo)
		{
			this.handled = handled;
			this.notificationInfo = notificationInfo;
		}

		global::ElnoNix.Push.NotificationInfo notificationInfo;
		public global::ElnoNix.Push.NotificationInfo NotificationInfo => notificationInfo;

		bool handled;
		public bool Handled {
			get { return handled; }
			set { handled = value; }
		}
	}

	public partial class NotificationPostedEventArgs : EventArgs
	{
		public NotificationPostedEventArgs (global::ElnoNix.Push.NotificationInfo notificationInfo)
		{
			this.notificationInfo = notificationInfo;
		}

		global::ElnoNix.Push.NotificationInfo notificationInfo;
		public global::ElnoNix.Push.NotificationInfo NotificationInfo => notificationInfo;
	}

	[Register ("mono/com/elnonix/push/NotificationListenerImplementor")]
	internal sealed partial class INotificationListenerImplementor : global::Java.Lang.Object, INotificationListener
	{
		object sender;

		public EventHandler<NotificationBackgroundActionEventArgs> OnNotificationBackgroundActionHandler;
		public EventHandler<NotificationDismissedEventArgs> OnNotificationDismissedHandler;
		public EventHandler<NotificationForegroundActionEventArgs> OnNotificationForegroundActionHandler;
		public EventHandler<NotificationOpenedEventArgs> OnNotificationOpenedHandler;
		public EventHandler<NotificationPostedEventArgs> OnNotificationPostedHandler;

		public unsafe INotificationListenerImplementor (object sender) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
			var __r = JniPeerMembers.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			JniPeerMembers.InstanceMethods.FinishCreateInstance (__id, this, null);
			this.sender = sender;
		}

		public void OnNotificationBackgroundAction (global::ElnoNix.Push.NotificationInfo notificationInfo, global::ElnoNix.Push.NotificationActionButtonInfo actionButtonInfo)
		{
			var __h = OnNotificationBackgroundActionHandler;
			if (__h != null)
				__h (sender, new NotificationBackgroundActionEventArgs (notificationInfo, actionButtonInfo));
		}

		public void OnNotificationDismissed (global::ElnoNix.Push.NotificationInfo notificationInfo)
		{
			var __h = OnNotificationDismissedHandler;
			if (__h != null)
				__h (sender, new NotificationDismissedEventArgs (notificationInfo));
		}

		public bool OnNotificationForegroundAction (global::ElnoNix.Push.NotificationInfo notificationInfo, global::ElnoNix.Push.NotificationActionButtonInfo actionButtonInfo)
		{
			var __h = OnNotificationForegroundActionHandler;
			if (__h == null)
				return false;
			var __e = new NotificationForegroundActionEventArgs (true, notificationInfo, actionButtonInfo);
			__h (sender, __e);
			return __e.Handled;
		}

		public bool OnNotificationOpened (global::ElnoNix.Push.NotificationInfo notificationInfo)
		{
			var __h = OnNotificationOpenedHandler;
			if (__h == null)
				return false;
			var __e = new NotificationOpenedEventArgs (true, notificationInfo);
			__h (sender, __e);
			return __e.Handled;
		}

		public void OnNotificationPosted (global::ElnoNix.Push.NotificationInfo notificationInfo)
		{
			var __h = OnNotificationPostedHandler;
			if (__h != null)
				__h (sender, new NotificationPostedEventArgs (notificationInfo));
		}

		internal static bool __IsEmpty (INotificationListenerImplementor value)
		{
			return value.OnNotificationBackgroundActionHandler == null && value.OnNotificationDismissedHandler == null && value.OnNotificationForegroundActionHandler == null && value.OnNotificationOpenedHandler == null && value.OnNotificationPostedHandler == null;
		}
	}
}

namespace ElnoNix.Push
{
	public partial class InternalNotificationEventArgs : EventArgs
	{
		public InternalNotificationEventArgs (global::ElnoNix.Push.NotificationInfo notificationInfo, global::ElnoNix.Push.NotificationActionButtonInfo actionButtonInfo)
		{
			this.notificationInfo = notificationInfo;
			this.actionButtonInfo = actionButtonInfo;
		}

		global::ElnoNix.Push.NotificationInfo notificationInfo;
		public global::ElnoNix.Push.NotificationInfo NotificationInfo => notificationInfo;

		global::ElnoNix.Push.NotificationActionButtonInfo actionButtonInfo;
		public global::ElnoNix.Push.NotificationActionButtonInfo ActionButtonInfo => actionButtonInfo;
	}

	[Register ("mono/com/elnonix/push/InternalNotificationListenerImplementor")]
	internal sealed partial class IInternalNotificationListenerImplementor : global::Java.Lang.Object, IInternalNotificationListener
	{
		object sender;

		public EventHandler<InternalNotificationEventArgs> Handler;

		public unsafe IInternalNotificationListenerImplementor (object sender) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
			var __r = JniPeerMembers.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			JniPeerMembers.InstanceMethods.FinishCreateInstance (__id, this, null);
			this.sender = sender;
		}

		public void OnNotificationResponse (global::ElnoNix.Push.NotificationInfo notificationInfo, global::ElnoNix.Push.NotificationActionButtonInfo actionButtonInfo)
		{
			var __h = Handler;
			if (__h != null)
				__h (sender, new InternalNotificationEventArgs (notificationInfo, actionButtonInfo));
		}

		internal static bool __IsEmpty (IInternalNotificationListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}

namespace ElnoNix.Push
{
	public partial class PushEventArgs : EventArgs
	{
		public PushEventArgs (global::ElnoNix.Push.PushMessage message, bool notificationPosted)
		{
			this.message = message;
			this.notificationPosted = notificationPosted;
		}

		global::ElnoNix.Push.PushMessage message;
		public global::ElnoNix.Push.PushMessage Message => message;

		bool notificationPosted;
		public bool NotificationPosted => notificationPosted;
	}

	[Register ("mono/com/elnonix/push/PushListenerImplementor")]
	internal sealed partial class IPushListenerImplementor : global::Java.Lang.Object, IPushListener
	{
		object sender;

		public EventHandler<PushEventArgs> Handler;

		public unsafe IPushListenerImplementor (object sender) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
			var __r = JniPeerMembers.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			JniPeerMembers.InstanceMethods.FinishCreateInstance (__id, this, null);
			this.sender = sender;
		}

		public void OnPushReceived (global::ElnoNix.Push.PushMessage message, bool notificationPosted)
		{
			var __h = Handler;
			if (__h != null)
				__h (sender, new PushEventArgs (message, notificationPosted));
		}

		internal static bool __IsEmpty (IPushListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}

namespace ElnoNix.Push
{
	public partial class PushNotificationStatusEventArgs : EventArgs
	{
		public PushNotificationStatusEventArgs (global::ElnoNix.Push.PushNotificationStatus status)
		{
			this.status = status;
		}

		global::ElnoNix.Push.PushNotificationStatus status;
		public global::ElnoNix.Push.PushNotificationStatus Status => status;
	}

	[Register ("mono/com/elnonix/push/PushNotificationStatusListenerImplementor")]
	internal sealed partial class IPushNotificationStatusListenerImplementor : global::Java.Lang.Object, IPushNotificationStatusListener
	{
		object sender;

		public EventHandler<PushNotificationStatusEventArgs> Handler;

		public unsafe IPushNotificationStatusListenerImplementor (object sender) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
			var __r = JniPeerMembers.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			JniPeerMembers.InstanceMethods.FinishCreateInstance (__id, this, null);
			this.sender = sender;
		}

		public void OnChange (global::ElnoNix.Push.PushNotificationStatus status)
		{
			var __h = Handler;
			if (__h != null)
				__h (sender, new PushNotificationStatusEventArgs (status));
		}

		internal static bool __IsEmpty (IPushNotificationStatusListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}

namespace ElnoNix.Push
{
	public partial class PushTokenEventArgs : EventArgs
	{
		public PushTokenEventArgs (string token)
		{
			this.token = token;
		}

		string token;
		public string Token => token;
	}

	[Register ("mono/com/elnonix/push/PushTokenListenerImplementor")]
	internal sealed partial class IPushTokenListenerImplementor : global::Java.Lang.Object, IPushTokenListener
	{
		object sender;

		public EventHandler<PushTokenEventArgs> Handler;

		public unsafe IPushTokenListenerImplementor (object sender) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
			var __r = JniPeerMembers.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			JniPeerMembers.InstanceMethods.FinishCreateInstance (__id, this, null);
			this.sender = sender;
		}

		public void OnPushTokenUpdated (string token)
		{
			var __h = Handler;
			if (__h != null)
				__h (sender, new PushTokenEventArgs (token));
		}

		internal static bool __IsEmpty (IPushTokenListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}

namespace Com.Elnonix.Permission
{
	public partial class PermissionStatusChangedEventArgs : EventArgs
	{
		public PermissionStatusChangedEventArgs (global::Com.Elnonix.Permission.Permission permission, global::Com.Elnonix.Permission.PermissionStatus status)
		{
			this.permission = permission;
			this.status = status;
		}

		global::Com.Elnonix.Permission.Permission permission;
		public global::Com.Elnonix.Permission.Permission Permission => permission;

		global::Com.Elnonix.Permission.PermissionStatus status;
		public global::Com.Elnonix.Permission.PermissionStatus Status => status;
	}

	[Register ("mono/com/elnonix/permission/OnPermissionStatusChangedListenerImplementor")]
	internal sealed partial class IOnPermissionStatusChangedListenerImplementor : global::Java.Lang.Object, IOnPermissionStatusChangedListener
	{
		object sender;

		public EventHandler<PermissionStatusChangedEventArgs> Handler;

		public unsafe IOnPermissionStatusChangedListenerImplementor (object sender) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
			var __r = JniPeerMembers.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			JniPeerMembers.InstanceMethods.FinishCreateInstance (__id, this, null);
			this.sender = sender;
		}

		public void OnPermissionStatusChanged (global::Com.Elnonix.Permission.Permission permission, global::Com.Elnonix.Permission.PermissionStatus status)
		{
			var __h = Handler;
			if (__h != null)
				__h (sender, new PermissionStatusChangedEventArgs (permission, status));
		}

		internal static bool __IsEmpty (IOnPermissionStatusChangedListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}
