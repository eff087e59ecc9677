// Stand-in for classes of the ElnoNix Android SDK (Java packages com.elnonix.*) that the
// Telvatra.Net.Android.Core binding (and the Automation and MessageCenter bindings through it) names only as parameter, return or
// base types: peers with no members. Compiled into Telvatra.Net.Android.Core.
using System;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix
{
	[Register ("com/elnonix/PendingResult", DoNotGenerateAcw = true)]
	public partial class PendingResult : global::Java.Lang.Object
	{
		protected PendingResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("com/elnonix/PreferenceDataStore", DoNotGenerateAcw = true)]
	public partial class PreferenceDataStore : global::Java.Lang.Object
	{
		protected PreferenceDataStore (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("com/elnonix/PrivacyManager", DoNotGenerateAcw = true)]
	public partial class PrivacyManager : global::Java.Lang.Object
	{
		protected PrivacyManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("com/elnonix/TelvatraConfigOptions", DoNotGenerateAcw = true)]
	public partial class TelvatraConfigOptions : global::Java.Lang.Object
	{
		protected TelvatraConfigOptions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace ElnoNix.Actions
{
	[Register ("com/elnonix/actions/ActionArguments", DoNotGenerateAcw = true)]
	public partial class ActionArguments : global::Java.Lang.Object
	{
		protected ActionArguments (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("com/elnonix/actions/ActionResult", DoNotGenerateAcw = true)]
	public partial class ActionResult : global::Java.Lang.Object
	{
		protected ActionResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("com/elnonix/actions/ActionRunRequest", DoNotGenerateAcw = true)]
	public partial class ActionRunRequest : global::Java.Lang.Object
	{
		protected ActionRunRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace ElnoNix.Analytics
{
	[Register ("com/elnonix/analytics/Analytics", DoNotGenerateAcw = true)]
	public partial class AnalyticsClass : global::Java.Lang.Object
	{
		protected AnalyticsClass (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("com/elnonix/analytics/EventType", DoNotGenerateAcw = true)]
	public sealed partial class EventType : global::Java.Lang.Enum
	{
		internal EventType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace ElnoNix.App
{
	[Register ("com/elnonix/app/ActivityListener", DoNotGenerateAcw = true)]
	public partial interface IActivityListener : IJavaObject, IJavaPeerable
	{
	}
}

namespace ElnoNix.Channel
{
	[Register ("com/elnonix/channel/AttributeEditor", DoNotGenerateAcw = true)]
	public partial class AttributeEditor : global::Java.Lang.Object
	{
		protected AttributeEditor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("com/elnonix/channel/LiveUpdateMutation", DoNotGenerateAcw = true)]
	public partial class LiveUpdateMutation : global::Java.Lang.Object
	{
		protected LiveUpdateMutation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("com/elnonix/channel/SubscriptionListEditor", DoNotGenerateAcw = true)]
	public partial class SubscriptionListEditor : global::Java.Lang.Object
	{
		protected SubscriptionListEditor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("com/elnonix/channel/TagGroupsEditor", DoNotGenerateAcw = true)]
	public partial class TagGroupsEditor : global::Java.Lang.Object
	{
		protected TagGroupsEditor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace ElnoNix.Job
{
	[Register ("com/elnonix/job/JobInfo", DoNotGenerateAcw = true)]
	public partial class JobInfo : global::Java.Lang.Object
	{
		protected JobInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace ElnoNix.Json
{
	[Register ("com/elnonix/json/JsonMap", DoNotGenerateAcw = true)]
	public partial class JsonMap : global::Java.Lang.Object
	{
		protected JsonMap (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("com/elnonix/json/JsonValue", DoNotGenerateAcw = true)]
	public partial class JsonValue : global::Java.Lang.Object
	{
		protected JsonValue (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace ElnoNix.Locale
{
	[Register ("com/elnonix/locale/LocaleManager", DoNotGenerateAcw = true)]
	public partial class LocaleManager : global::Java.Lang.Object
	{
		protected LocaleManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace ElnoNix.Push
{
	[Register ("com/elnonix/push/PushProvider", DoNotGenerateAcw = true)]
	public partial interface IPushProvider : IJavaObject, IJavaPeerable
	{
	}

	[Register ("com/elnonix/push/NotificationActionButtonInfo", DoNotGenerateAcw = true)]
	public partial class NotificationActionButtonInfo : global::Java.Lang.Object
	{
		protected NotificationActionButtonInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("com/elnonix/push/NotificationInfo", DoNotGenerateAcw = true)]
	public partial class NotificationInfo : global::Java.Lang.Object
	{
		protected NotificationInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("com/elnonix/push/PushMessage", DoNotGenerateAcw = true)]
	public partial class PushMessage : global::Java.Lang.Object
	{
		protected PushMessage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("com/elnonix/push/PushNotificationStatus", DoNotGenerateAcw = true)]
	public partial class PushNotificationStatus : global::Java.Lang.Object
	{
		protected PushNotificationStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("com/elnonix/push/PushProviderType", DoNotGenerateAcw = true)]
	public sealed partial class PushProviderType : global::Java.Lang.Enum
	{
		internal PushProviderType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace ElnoNix.Push.Notifications
{
	[Register ("com/elnonix/push/notifications/NotificationProvider", DoNotGenerateAcw = true)]
	public partial interface INotificationProvider : IJavaObject, IJavaPeerable
	{
	}

	[Register ("com/elnonix/push/notifications/NotificationActionButtonGroup", DoNotGenerateAcw = true)]
	public partial class NotificationActionButtonGroup : global::Java.Lang.Object
	{
		protected NotificationActionButtonGroup (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("com/elnonix/push/notifications/NotificationChannelRegistry", DoNotGenerateAcw = true)]
	public partial class NotificationChannelRegistry : global::Java.Lang.Object
	{
		protected NotificationChannelRegistry (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace ElnoNix.RemoteData
{
	[Register ("com/elnonix/remotedata/RemoteDataInfo", DoNotGenerateAcw = true)]
	public partial class RemoteDataInfo : global::Java.Lang.Object
	{
		protected RemoteDataInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("com/elnonix/remotedata/RemoteDataSource", DoNotGenerateAcw = true)]
	public sealed partial class RemoteDataSource : global::Java.Lang.Enum
	{
		internal RemoteDataSource (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Com.Elnonix.Config
{
	[Register ("com/elnonix/config/TelvatraRuntimeConfig", DoNotGenerateAcw = true)]
	public partial class TelvatraRuntimeConfig : global::Java.Lang.Object
	{
		protected TelvatraRuntimeConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Com.Elnonix.Contacts
{
	[Register ("com/elnonix/contacts/ChannelType", DoNotGenerateAcw = true)]
	public sealed partial class ChannelType : global::Java.Lang.Enum
	{
		internal ChannelType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("com/elnonix/contacts/ConflictEvent", DoNotGenerateAcw = true)]
	public partial class ConflictEvent : global::Java.Lang.Object
	{
		protected ConflictEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Com.Elnonix.Permission
{
	[Register ("com/elnonix/permission/Permission", DoNotGenerateAcw = true)]
	public sealed partial class Permission : global::Java.Lang.Enum
	{
		internal Permission (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("com/elnonix/permission/PermissionPromptFallback", DoNotGenerateAcw = true)]
	public partial class PermissionPromptFallback : global::Java.Lang.Object
	{
		protected PermissionPromptFallback (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
