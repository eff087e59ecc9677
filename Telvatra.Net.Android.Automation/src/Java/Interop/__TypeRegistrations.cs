/*
 * Tells the Android runtime how to find the managed type for a Java class in three packages.
 * RegisterPackages gives TypeManager an array of package names and a parallel array of lookup
 * delegates, matched by position. The first time a delegate is asked, it builds its package's
 * table of Java-to-managed name pairs. It then passes that table and the requested class to
 * Lookup, which resolves the managed name and loads the type by reflection, or returns null.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using Android.Runtime;

namespace Java.Interop {
	class __TypeRegistrations {

		/// <summary>
		/// Each of these is null until the first lookup in its package, and afterwards holds the
		/// table built by that lookup for all later calls.
		/// </summary>
		static	string[]	package_com_elnonix_automation_mappings;
		static	string[]	package_com_elnonix_iam_mappings;
		static	string[]	package_com_elnonix_iam_view_mappings;

		public static void RegisterPackages ()
		{
			// The package at each index is paired with the delegate at the same index, so adding a
			// package means adding to both arrays at the same position.
			TypeManager.RegisterPackages(
				new[]{"com/elnonix/automation","com/elnonix/iam","com/elnonix/iam/view"},
				new Converter<string, Type?>[]{lookup_com_elnonix_automation_package,lookup_com_elnonix_iam_package,lookup_com_elnonix_iam_view_package}
			);
		}

		/// <summary>
		/// Type.GetType receives a string known only at run time, which trimming analysis cannot
		/// follow, so warning IL2057 is suppressed for this method.
		/// </summary>
		[UnconditionalSuppressMessageAttribute ("Trimming", "IL2057")]
		static Type? Lookup (string[] mappings, string javaType)
		{
			// Gives the managed name for javaType from mappings; if it returns null, no reflection
			// is attempted and null is returned.
			var managedType = TypeManager.LookupTypeMapping (mappings, javaType);
			if (managedType == null)
				return null;
			// Type.GetType returns null rather than throwing when the name does not resolve to a
			// loadable type, so an unknown class also ends as null.
			return Type.GetType (managedType);
		}

		static Type? lookup_com_elnonix_automation_package (string klass)
		{
			// Building the table only on first use means a package that is never looked up never
			// allocates its array.
			if (package_com_elnonix_automation_mappings == null) {
				// Each entry is a Java class name, a colon, then a managed type name. Java nested
				// classes use '$' and the managed side marks nesting with '/', as in
				// "com/elnonix/automation/Rule$TimeZone:ElnoNix.Automation.Rule/TimeZone".
				package_com_elnonix_automation_mappings = new[] {
					"com/elnonix/automation/AutomationAppState:ElnoNix.Automation.AutomationAppState",
					"com/elnonix/automation/AutomationAudience:ElnoNix.Automation.AutomationAudience",
					"com/elnonix/automation/AutomationAudience$Companion:ElnoNix.Automation.AutomationAudience/Companion",
					"com/elnonix/automation/AutomationAudience$MissBehavior:ElnoNix.Automation.AutomationAudience/MissBehavior",
					"com/elnonix/automation/AutomationDelay:ElnoNix.Automation.AutomationDelay",
					"com/elnonix/automation/AutomationSchedule:ElnoNix.Automation.AutomationSchedule",
					"com/elnonix/automation/AutomationSchedule$Builder:ElnoNix.Automation.AutomationSchedule/Builder",
					"com/elnonix/automation/AutomationSchedule$ScheduleData:ElnoNix.Automation.AutomationSchedule/ScheduleData",
					"com/elnonix/automation/AutomationSchedule$ScheduleData$Actions:ElnoNix.Automation.AutomationSchedule/ScheduleData/Actions",
					"com/elnonix/automation/AutomationSchedule$ScheduleData$Deferred:ElnoNix.Automation.AutomationSchedule/ScheduleData/Deferred",
					"com/elnonix/automation/AutomationSchedule$ScheduleData$InAppMessageData:ElnoNix.Automation.AutomationSchedule/ScheduleData/InAppMessageData",
					"com/elnonix/automation/AutomationSchedule$ScheduleType:ElnoNix.Automation.AutomationSchedule/ScheduleType",
					"com/elnonix/automation/AutomationScheduleKt:ElnoNix.Automation.AutomationScheduleKt",
					"com/elnonix/automation/AutomationTrigger:ElnoNix.Automation.AutomationTrigger",
					"com/elnonix/automation/AutomationTrigger$Compound:ElnoNix.Automation.AutomationTrigger/Compound",
					"com/elnonix/automation/AutomationTrigger$Event:ElnoNix.Automation.AutomationTrigger/Event",
					"com/elnonix/automation/BuildConfig:ElnoNix.Automation.BuildConfig",
					"com/elnonix/automation/CompoundAutomationTrigger:ElnoNix.Automation.CompoundAutomationTrigger",
					"com/elnonix/automation/CompoundAutomationTrigger$WhenMappings:ElnoNix.Automation.CompoundAutomationTrigger/WhenMappings",
					"com/elnonix/automation/CompoundAutomationTriggerType:ElnoNix.Automation.CompoundAutomationTriggerType",
					"com/elnonix/automation/EventAutomationTrigger:ElnoNix.Automation.EventAutomationTrigger",
					"com/elnonix/automation/EventAutomationTrigger$WhenMappings:ElnoNix.Automation.EventAutomationTrigger/WhenMappings",
					"com/elnonix/automation/EventAutomationTriggerType:ElnoNix.Automation.EventAutomationTriggerType",
					"com/elnonix/automation/ExecutionWindow:ElnoNix.Automation.ExecutionWindow",
					"com/elnonix/automation/ExecutionWindowKt:ElnoNix.Automation.ExecutionWindowKt",
					"com/elnonix/automation/ExecutionWindowResult:ElnoNix.Automation.ExecutionWindowResult",
					"com/elnonix/automation/ExecutionWindowResult$Now:ElnoNix.Automation.ExecutionWindowResult/Now",
					"com/elnonix/automation/ExecutionWindowResult$Retry:ElnoNix.Automation.ExecutionWindowResult/Retry",
					"com/elnonix/automation/InAppAutomation:ElnoNix.Automation.InAppAutomation",
					"com/elnonix/automation/InAppAutomation$Companion:ElnoNix.Automation.InAppAutomation/Companion",
					"com/elnonix/automation/Rule:ElnoNix.Automation.Rule",
					"com/elnonix/automation/Rule$TimeZone:ElnoNix.Automation.Rule/TimeZone",
					"com/elnonix/automation/Rule$WhenMappings:ElnoNix.Automation.Rule/WhenMappings",
				};
			}

			return Lookup (package_com_elnonix_automation_mappings, klass);
		}

		static Type? lookup_com_elnonix_iam_package (string klass)
		{
			// Same lazy table for com/elnonix/iam. Classes in its view subpackage are not listed
			// here; they have their own table, registered under their own package name.
			if (package_com_elnonix_iam_mappings == null) {
				package_com_elnonix_iam_mappings = new[] {
					"com/elnonix/iam/InAppActivityMonitor:ElnoNix.Iam.InAppActivityMonitor",
					"com/elnonix/iam/InAppActivityMonitor$Companion:ElnoNix.Iam.InAppActivityMonitor/Companion",
					"com/elnonix/iam/InAppActivityMonitorKt:ElnoNix.Iam.InAppActivityMonitorKt",
					"com/elnonix/iam/InAppMessage:ElnoNix.Iam.InAppMessage",
					"com/elnonix/iam/InAppMessage$Builder:ElnoNix.Iam.InAppMessage/Builder",
					"com/elnonix/iam/InAppMessage$DisplayBehavior:ElnoNix.Iam.InAppMessage/DisplayBehavior",
					"com/elnonix/iam/InAppMessageContentExtender$DefaultImpls:ElnoNix.Iam.IInAppMessageContentExtender/DefaultImpls",
					"com/elnonix/iam/InAppMessageKt:ElnoNix.Iam.InAppMessageKt",
					"com/elnonix/iam/InAppMessageKt$WhenMappings:ElnoNix.Iam.InAppMessageKt/WhenMappings",
				};
			}

			return Lookup (package_com_elnonix_iam_mappings, klass);
		}

		static Type? lookup_com_elnonix_iam_view_package (string klass)
		{
			if (package_com_elnonix_iam_view_mappings == null) {
				// Holds two entries for com/elnonix/iam/view, the second a nested class of the
				// first.
				package_com_elnonix_iam_view_mappings = new[] {
					"com/elnonix/iam/view/BannerViewKt:ElnoNix.Iam.View.BannerViewKt",
					"com/elnonix/iam/view/BannerViewKt$WhenMappings:ElnoNix.Iam.View.BannerViewKt/WhenMappings",
				};
			}

			return Lookup (package_com_elnonix_iam_view_mappings, klass);
		}

		/// <summary>
		/// Instance constructor with no body; every other member is static, so creating an instance
		/// performs no registration.
		/// </summary>
		public __TypeRegistrations ()
		{
		}
	}
}
