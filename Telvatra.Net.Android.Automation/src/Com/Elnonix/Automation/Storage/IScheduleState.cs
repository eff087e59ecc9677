using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Elnonix.Automation.Storage;

[global::System.Obsolete ("While this type is 'public', Google considers it internal API and reserves the right to modify or delete it in the future. Use at your own risk.", DiagnosticId = "XAOBS001")]
[global::Android.Runtime.Register ("com/elnonix/automation/storage/ScheduleState", "", "Com.Elnonix.Automation.Storage.IScheduleStateInvoker")]
public partial interface IScheduleState : IJavaObject, global::Java.Interop.IJavaPeerable {

	// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.automation.storage']/interface[@name='ScheduleState']/field[@name='EXECUTING']"
	[global::Android.Runtime.Register ("EXECUTING")]
	public const int Executing = (int) 2;
	// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.automation.storage']/interface[@name='ScheduleState']/field[@name='FINISHED']"
	[global::Android.Runtime.Register ("FINISHED")]
	public const int Finished = (int) 4;
	// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.automation.storage']/interface[@name='ScheduleState']/field[@name='IDLE']"
	[global::Android.Runtime.Register ("IDLE")]
	public const int Idle = (int) 0;
	// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.automation.storage']/interface[@name='ScheduleState']/field[@name='PAUSED']"
	[global::Android.Runtime.Register ("PAUSED")]
	public const int Paused = (int) 3;
	// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.automation.storage']/interface[@name='ScheduleState']/field[@name='PREPARING_SCHEDULE']"
	[global::Android.Runtime.Register ("PREPARING_SCHEDULE")]
	public const int PreparingSchedule = (int) 6;
	// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.automation.storage']/interface[@name='ScheduleState']/field[@name='TIME_DELAYED']"
	[global::Android.Runtime.Register ("TIME_DELAYED")]
	public const int TimeDelayed = (int) 5;
	// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.automation.storage']/interface[@name='ScheduleState']/field[@name='WAITING_SCHEDULE_CONDITIONS']"
	[global::Android.Runtime.Register ("WAITING_SCHEDULE_CONDITIONS")]
	public const int WaitingScheduleConditions = (int) 1;
}
