// Stand-in for classes of the ElnoNix Android SDK's automation and in-app messaging modules (Java
// packages com.elnonix.automation.*, com.elnonix.iam.*) that the Telvatra.Net.Android.Automation
// binding names only as parameter, return or base types: peers with no members. Compiled into
// Telvatra.Net.Android.Automation.
using System;
using Android.Runtime;

namespace ElnoNix.Automation
{
	[Register ("com/elnonix/automation/AutomationAudience", DoNotGenerateAcw = true)]
	public partial class AutomationAudience : global::Java.Lang.Object
	{
		protected AutomationAudience (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("com/elnonix/automation/AutomationDelay", DoNotGenerateAcw = true)]
	public partial class AutomationDelay : global::Java.Lang.Object
	{
		protected AutomationDelay (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("com/elnonix/automation/AutomationTrigger", DoNotGenerateAcw = true)]
	public partial class AutomationTrigger : global::Java.Lang.Object
	{
		protected AutomationTrigger (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Com.Elnonix.Automation.Storage
{
	[Register ("com/elnonix/automation/storage/FullSchedule", DoNotGenerateAcw = true)]
	public partial class FullSchedule : global::Java.Lang.Object
	{
		protected FullSchedule (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("com/elnonix/automation/storage/ScheduleEntity", DoNotGenerateAcw = true)]
	public partial class ScheduleEntity : global::Java.Lang.Object
	{
		protected ScheduleEntity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("com/elnonix/automation/storage/TriggerEntity", DoNotGenerateAcw = true)]
	public partial class TriggerEntity : global::Java.Lang.Object
	{
		protected TriggerEntity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace ElnoNix.Iam
{
	[Register ("com/elnonix/iam/InAppMessage", DoNotGenerateAcw = true)]
	public partial class InAppMessage : global::Java.Lang.Object
	{
		protected InAppMessage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Com.Elnonix.Iam.Adapter
{
	[Register ("com/elnonix/iam/adapter/CustomDisplayAdapterType", DoNotGenerateAcw = true)]
	public sealed partial class CustomDisplayAdapterType : global::Java.Lang.Enum
	{
		internal CustomDisplayAdapterType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("com/elnonix/iam/adapter/DisplayFinishedCallback", DoNotGenerateAcw = true)]
	public partial class DisplayFinishedCallback : global::Java.Lang.Object
	{
		protected DisplayFinishedCallback (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Com.Elnonix.Iam.Content
{
	[Register ("com/elnonix/iam/content/InAppMessageDisplayContent", DoNotGenerateAcw = true)]
	public partial class InAppMessageDisplayContent : global::Java.Lang.Object
	{
		protected InAppMessageDisplayContent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
