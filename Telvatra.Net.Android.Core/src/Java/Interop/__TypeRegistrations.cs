/*
 * Maps Java class names in the com/elnonix packages to managed wrapper types, so that
 * Android.Runtime.TypeManager can find a managed Type for a Java class name. RegisterPackages
 * gives TypeManager nineteen package prefixes, each paired with a converter method. When
 * TypeManager calls a converter with a class name, the converter builds its table of
 * "javaName:managedName" strings the first time, stores it in a static field, and passes it to
 * Lookup. Lookup gets the managed name from TypeManager.LookupTypeMapping and turns it into a Type
 * with Type.GetType, returning null when either step finds nothing. The nineteen lazily filled
 * arrays are the only shared state.
 */
using System;
using Android.Runtime;

namespace Java.Interop {
	/// <summary>
	///  This class is responsible for registering inbuilt or third-party Android
	///  Java android.content.Context and java.lang.Object sub-types with the Java.Interop library.
	/// </summary>
	class __TypeRegistrations {
		/// <summary>
		/// Each of these nineteen fields belongs to exactly one lookup_*_package method, the only
		/// code that reads or writes it. Each field stays null until that method first runs, so a
		/// package whose classes are never looked up never gets its strings allocated.
		/// </summary>
		static string[] package_com_elnonix_actions_mappings;
		static string[] package_com_elnonix_actions_tags_mappings;
		/// <summary>
		/// Holds only classes declared directly in com/elnonix, such as TelvatraConfigOptions and
		/// its nested types. It does not hold anything from the sub-packages, which have their own
		/// fields below.
		/// </summary>
		static string[] package_com_elnonix_mappings;
		static string[] package_com_elnonix_analytics_mappings;
		static string[] package_com_elnonix_app_mappings;
		static string[] package_com_elnonix_audience_mappings;
		static string[] package_com_elnonix_channel_mappings;
		static string[] package_com_elnonix_google_mappings;
		static string[] package_com_elnonix_images_mappings;
		static string[] package_com_elnonix_job_mappings;
		static string[] package_com_elnonix_json_mappings;
		static string[] package_com_elnonix_json_matchers_mappings;
		static string[] package_com_elnonix_locale_mappings;
		static string[] package_com_elnonix_push_mappings;
		static string[] package_com_elnonix_push_notifications_mappings;
		/// <summary>
		/// Fills on the first remotedata lookup, as the other fields do; its entries include two
		/// Companion nested types, RemoteData$Companion and RemoteDataPayload$Companion.
		/// </summary>
		static string[] package_com_elnonix_remotedata_mappings;
		static string[] package_com_elnonix_util_mappings;
		static string[] package_com_elnonix_wallet_mappings;
		/// <summary>
		/// Last of the nineteen fields; it matches the last prefix and the last converter passed in
		/// RegisterPackages.
		/// </summary>
		static string[] package_com_elnonix_webkit_mappings;

		/// <summary>
		/// The prefix array and the converter array are parallel: the prefix at position i is
		/// paired with the converter at position i. For example, "com/elnonix/push/notifications"
		/// at index 14 goes with lookup_com_elnonix_push_notifications_package, also at index 14.
		/// To add a package you need a new field, a new converter method, and an insert at the same
		/// position in both arrays. If the arrays drift out of step, a package's classes are
		/// searched in the wrong table.
		/// </summary>
		public static void RegisterPackages ()
		{
			// Each method group here becomes a Converter<string, Type> delegate. No table is built
			// at this point, because the arrays are filled only when a converter is invoked, so
			// registration stays cheap even with several hundred entries.
			TypeManager.RegisterPackages (new string[] { "com/elnonix/actions", "com/elnonix/actions/tags", "com/elnonix", "com/elnonix/analytics", "com/elnonix/app", "com/elnonix/audience", "com/elnonix/channel", "com/elnonix/google", "com/elnonix/images", "com/elnonix/job", "com/elnonix/json", "com/elnonix/json/matchers", "com/elnonix/locale", "com/elnonix/push", "com/elnonix/push/notifications", "com/elnonix/remotedata", "com/elnonix/util", "com/elnonix/wallet", "com/elnonix/webkit" }, new Converter<string, Type>[] { lookup_com_elnonix_actions_package, lookup_com_elnonix_actions_tags_package, lookup_com_elnonix_package, lookup_com_elnonix_analytics_package, lookup_com_elnonix_app_package, lookup_com_elnonix_audience_package, lookup_com_elnonix_channel_package, lookup_com_elnonix_google_package, lookup_com_elnonix_images_package, lookup_com_elnonix_job_package, lookup_com_elnonix_json_package, lookup_com_elnonix_json_matchers_package, lookup_com_elnonix_locale_package, lookup_com_elnonix_push_package, lookup_com_elnonix_push_notifications_package, lookup_com_elnonix_remotedata_package, lookup_com_elnonix_util_package, lookup_com_elnonix_wallet_package, lookup_com_elnonix_webkit_package });
		}
		/// <summary>
		/// IL2057 is the trimming warning for a Type.GetType call whose name argument is not a
		/// constant. The name here comes from the string tables, so the trimmer cannot tell which
		/// types this method needs, and the warning is suppressed for this method only.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2057")]
		static Type Lookup (string[] mappings, string javaType)
		{
			// The mappings array is one of the converters' tables. javaType is the class name
			// TypeManager passed to that converter. The result t is the text after the colon of
			// the matching entry, or null when no entry matches.
			var t = TypeManager.LookupTypeMapping (mappings, javaType);
			// Returning early keeps null out of Type.GetType, which throws ArgumentNullException
			// on a null name. An unknown Java class therefore yields null, not an exception.
			if (t == null) {
				return null;
			}
			// Type.GetType gets only the managed name with no assembly qualifier, so it looks in
			// the calling assembly and the core library; this holds only while the wrapper types
			// are defined in the same assembly as this class. Nested wrappers are written with '/'
			// in the tables, as in "ElnoNix.Actions.ActionRegistry/Entry".
			return Type.GetType (t);
		}

		/// <summary>
		/// Resolves a class in com/elnonix/actions. The table is built on the first call and kept
		/// in the static field, so later calls reuse it. Two threads making the first call together
		/// may both build it; the arrays hold the same content, so either one being kept gives the
		/// same results.
		/// </summary>
		static Type lookup_com_elnonix_actions_package (string klass)
		{
			// Lazy build: the check and the assignment are not locked. The worst outcome is a
			// repeat build of an equal array, as the summary above explains.
			if (package_com_elnonix_actions_mappings == null) {
				// In this table a Java interface's nested class maps under the managed interface
				// name. ActionRunner$DefaultImpls becomes IActionRunner/DefaultImpls, so the outer
				// name on the right can differ from the Java outer name by an added I.
				package_com_elnonix_actions_mappings = new string[] {
					"com/elnonix/actions/Action:ElnoNix.Actions.Action",
					"com/elnonix/actions/ActionArguments:ElnoNix.Actions.ActionArguments",
					"com/elnonix/actions/ActionRegistry:ElnoNix.Actions.ActionRegistry",
					"com/elnonix/actions/ActionRegistry$Entry:ElnoNix.Actions.ActionRegistry/Entry",
					"com/elnonix/actions/ActionResult:ElnoNix.Actions.ActionResult",
					"com/elnonix/actions/ActionRunRequest:ElnoNix.Actions.ActionRunRequest",
					"com/elnonix/actions/ActionRunner$DefaultImpls:ElnoNix.Actions.IActionRunner/DefaultImpls",
					"com/elnonix/actions/ActionRunnerKt:ElnoNix.Actions.ActionRunnerKt",
					"com/elnonix/actions/ActionValue:ElnoNix.Actions.ActionValue",
					"com/elnonix/actions/ActionValueException:ElnoNix.Actions.ActionValueException",
					"com/elnonix/actions/AddCustomEventAction:ElnoNix.Actions.AddCustomEventAction",
					"com/elnonix/actions/AddCustomEventAction$AddCustomEventActionPredicate:ElnoNix.Actions.AddCustomEventAction/AddCustomEventActionPredicate",
					"com/elnonix/actions/ClipboardAction:ElnoNix.Actions.ClipboardAction",
					"com/elnonix/actions/DeepLinkAction:ElnoNix.Actions.DeepLinkAction",
					"com/elnonix/actions/DefaultActionRunner:ElnoNix.Actions.DefaultActionRunner",
					"com/elnonix/actions/EnableFeatureAction:ElnoNix.Actions.EnableFeatureAction",
					"com/elnonix/actions/FetchDeviceInfoAction:ElnoNix.Actions.FetchDeviceInfoAction",
					"com/elnonix/actions/FetchDeviceInfoAction$FetchDeviceInfoPredicate:ElnoNix.Actions.FetchDeviceInfoAction/FetchDeviceInfoPredicate",
					"com/elnonix/actions/OpenExternalUrlAction:ElnoNix.Actions.OpenExternalUrlAction",
					"com/elnonix/actions/PermissionResultReceiver:ElnoNix.Actions.PermissionResultReceiver",
					"com/elnonix/actions/PromptPermissionAction:ElnoNix.Actions.PromptPermissionAction",
					"com/elnonix/actions/PromptPermissionAction$Args:ElnoNix.Actions.PromptPermissionAction/Args",
					"com/elnonix/actions/RateAppAction:ElnoNix.Actions.RateAppAction",
					"com/elnonix/actions/RateAppActivity:ElnoNix.Actions.RateAppActivity",
					"com/elnonix/actions/SetAttributesAction:ElnoNix.Actions.SetAttributesAction",
					"com/elnonix/actions/SetAttributesAction$SetAttributesPredicate:ElnoNix.Actions.SetAttributesAction/SetAttributesPredicate",
					"com/elnonix/actions/ShareAction:ElnoNix.Actions.ShareAction",
					"com/elnonix/actions/SubscriptionListAction:ElnoNix.Actions.SubscriptionListAction",
					"com/elnonix/actions/ToastAction:ElnoNix.Actions.ToastAction",
					"com/elnonix/actions/WalletAction:ElnoNix.Actions.WalletAction",
					"com/elnonix/actions/WalletLoadingActivity:ElnoNix.Actions.WalletLoadingActivity",
				};
			}
			// The incoming class name is expected in slash form with '$' before nested classes,
			// such as "com/elnonix/actions/ActionRegistry$Entry", matching the left side of each
			// entry. A dotted name like "com.elnonix.actions.Action" matches no entry.
			return Lookup (package_com_elnonix_actions_mappings, klass);
		}

		/// <summary>
		/// Resolves a class in com/elnonix/actions/tags. This package is registered separately from
		/// com/elnonix/actions, so its classes are looked up only in this table and never in the
		/// actions table.
		/// </summary>
		static Type lookup_com_elnonix_actions_tags_package (string klass)
		{
			// Same lazy pattern as the actions table: the array is built once, and then the field
			// is non-null for the life of the process.
			if (package_com_elnonix_actions_tags_mappings == null) {
				// Each of the three predicate entries is nested in its action class, for example
				// AddTagsAction$AddTagsPredicate → AddTagsAction/AddTagsPredicate. BaseTagsAction
				// has no nested entry.
				package_com_elnonix_actions_tags_mappings = new string[] {
					"com/elnonix/actions/tags/AddTagsAction:ElnoNix.Actions.Tags.AddTagsAction",
					"com/elnonix/actions/tags/AddTagsAction$AddTagsPredicate:ElnoNix.Actions.Tags.AddTagsAction/AddTagsPredicate",
					"com/elnonix/actions/tags/BaseTagsAction:ElnoNix.Actions.Tags.BaseTagsAction",
					"com/elnonix/actions/tags/RemoveTagsAction:ElnoNix.Actions.Tags.RemoveTagsAction",
					"com/elnonix/actions/tags/RemoveTagsAction$RemoveTagsPredicate:ElnoNix.Actions.Tags.RemoveTagsAction/RemoveTagsPredicate",
				};
			}
			// A name from the actions package, such as "com/elnonix/actions/Action", finds no
			// entry in these five and returns null.
			return Lookup (package_com_elnonix_actions_tags_mappings, klass);
		}

		/// <summary>
		/// Resolves classes that sit directly in com/elnonix. Classes in sub-packages such as
		/// com/elnonix/push are registered under their own package entry and are not listed here.
		/// </summary>
		static Type lookup_com_elnonix_package (string klass)
		{
			// The table is built on the first call and reused afterwards, like the other package
			// tables.
			if (package_com_elnonix_mappings == null) {
				// The entries include a two-level nesting: PrivacyManager$Feature$Companion maps
				// to PrivacyManager/Feature/Companion, with each '$' becoming a '/' in order. A
				// one-level name such as PrivacyManager$Feature has its own separate entry, so
				// each nesting level needs its own line.
				package_com_elnonix_mappings = new string[] {
					"com/elnonix/TelvatraComponent:ElnoNix.TelvatraComponent",
					"com/elnonix/TelvatraConfigOptions:ElnoNix.TelvatraConfigOptions",
					"com/elnonix/TelvatraConfigOptions$Builder:ElnoNix.TelvatraConfigOptions/Builder",
					"com/elnonix/TelvatraConfigOptions$ConfigException:ElnoNix.TelvatraConfigOptions/ConfigException",
					"com/elnonix/TelvatraDispatchers:ElnoNix.TelvatraDispatchers",
					"com/elnonix/TelvatraExecutors:ElnoNix.TelvatraExecutors",
					"com/elnonix/TelvatraInitializer:ElnoNix.TelvatraInitializer",
					"com/elnonix/TelvatraLoopers:ElnoNix.TelvatraLoopers",
					"com/elnonix/ApplicationMetrics:ElnoNix.ApplicationMetrics",
					"com/elnonix/Autopilot:ElnoNix.Autopilot",
					"com/elnonix/BuildConfig:ElnoNix.BuildConfig",
					"com/elnonix/CancelableOperation:ElnoNix.CancelableOperation",
					"com/elnonix/ChannelCapture:ElnoNix.ChannelCapture",
					"com/elnonix/DefaultLogHandler:ElnoNix.DefaultLogHandler",
					"com/elnonix/Fonts:ElnoNix.Fonts",
					"com/elnonix/NoDependencyTelvatraInitializer:ElnoNix.NoDependencyTelvatraInitializer",
					"com/elnonix/PendingResult:ElnoNix.PendingResult",
					"com/elnonix/PreferenceData:ElnoNix.PreferenceData",
					"com/elnonix/PreferenceDataDao:ElnoNix.PreferenceDataDao",
					"com/elnonix/PreferenceDataDao_Impl:ElnoNix.PreferenceDataDao_Impl",
					"com/elnonix/PreferenceDataDatabase:ElnoNix.PreferenceDataDatabase",
					"com/elnonix/PreferenceDataDatabase_Impl:ElnoNix.PreferenceDataDatabase_Impl",
					"com/elnonix/PreferenceDataStore:ElnoNix.PreferenceDataStore",
					"com/elnonix/PrivacyManager:ElnoNix.PrivacyManager",
					"com/elnonix/PrivacyManager$Feature:ElnoNix.PrivacyManager/Feature",
					"com/elnonix/PrivacyManager$Feature$Companion:ElnoNix.PrivacyManager/Feature/Companion",
					"com/elnonix/PushProviders:ElnoNix.PushProviders",
					"com/elnonix/UALog:ElnoNix.UALog",
					"com/elnonix/UTelvatra:ElnoNix.UTelvatra",
					"com/elnonix/UrlAllowList:ElnoNix.UrlAllowList",
				};
			}
			// For a name like "com/elnonix/push/PushManager" this returns null, because that class
			// is listed only in the push table.
			return Lookup (package_com_elnonix_mappings, klass);
		}

		/// <summary>
		/// Resolves a class in com/elnonix/analytics.
		/// </summary>
		static Type lookup_com_elnonix_analytics_package (string klass)
		{
			// Built once on first use; the array is not changed after assignment.
			if (package_com_elnonix_analytics_mappings == null) {
				package_com_elnonix_analytics_mappings = new string[] {
					"com/elnonix/analytics/AccountEventTemplate:ElnoNix.Analytics.AccountEventTemplate",
					"com/elnonix/analytics/TelvatraEventData:ElnoNix.Analytics.TelvatraEventData",
					"com/elnonix/analytics/TelvatraEventFeed:ElnoNix.Analytics.TelvatraEventFeed",
					"com/elnonix/analytics/TelvatraEventFeed$Event:ElnoNix.Analytics.TelvatraEventFeed/Event",
					"com/elnonix/analytics/TelvatraEventFeed$Event$Analytics:ElnoNix.Analytics.TelvatraEventFeed/Event/Analytics",
					"com/elnonix/analytics/TelvatraEventFeed$Event$Screen:ElnoNix.Analytics.TelvatraEventFeed/Event/Screen",
					"com/elnonix/analytics/Analytics:ElnoNix.Analytics.AnalyticsClass",
					"com/elnonix/analytics/Analytics$Companion:ElnoNix.Analytics.AnalyticsClass/Companion",
					"com/elnonix/analytics/AssociatedIdentifiers:ElnoNix.Analytics.AssociatedIdentifiers",
					"com/elnonix/analytics/AssociatedIdentifiers$Editor:ElnoNix.Analytics.AssociatedIdentifiers/Editor",
					"com/elnonix/analytics/ConversionData:ElnoNix.Analytics.ConversionData",
					"com/elnonix/analytics/CustomEvent:ElnoNix.Analytics.CustomEvent",
					"com/elnonix/analytics/CustomEvent$Builder:ElnoNix.Analytics.CustomEvent/Builder",
					"com/elnonix/analytics/Event:ElnoNix.Analytics.Event",
					"com/elnonix/analytics/EventType:ElnoNix.Analytics.EventType",
					"com/elnonix/analytics/Extension:ElnoNix.Analytics.Extension",
					"com/elnonix/analytics/InstallReceiver:ElnoNix.Analytics.InstallReceiver",
					"com/elnonix/analytics/InteractiveNotificationEvent:ElnoNix.Analytics.InteractiveNotificationEvent",
					"com/elnonix/analytics/MediaEventTemplate:ElnoNix.Analytics.MediaEventTemplate",
					"com/elnonix/analytics/PushArrivedEvent:ElnoNix.Analytics.PushArrivedEvent",
					"com/elnonix/analytics/RetailEventTemplate:ElnoNix.Analytics.RetailEventTemplate",
					"com/elnonix/analytics/SearchEventTemplate:ElnoNix.Analytics.SearchEventTemplate",
				};
			}
			// The Java class com/elnonix/analytics/Analytics maps to the managed name
			// AnalyticsClass rather than Analytics, and its companion follows that name too. Any
			// new entry for a type nested in it must use AnalyticsClass on the managed side.
			return Lookup (package_com_elnonix_analytics_mappings, klass);
		}

		/// <summary>
		/// Resolves a class in com/elnonix/app. The seven entries are activity and application
		/// listener types plus GlobalActivityMonitor and its Companion, built into the app field on
		/// first use.
		/// </summary>
		static Type lookup_com_elnonix_app_package (string klass)
		{
			// The null check makes table construction a one-time cost; later calls go straight to
			// Lookup.
			if (package_com_elnonix_app_mappings == null) {
				package_com_elnonix_app_mappings = new string[] {
					"com/elnonix/app/FilteredActivityListener:ElnoNix.App.FilteredActivityListener",
					"com/elnonix/app/ForwardingActivityListener:ElnoNix.App.ForwardingActivityListener",
					"com/elnonix/app/ForwardingApplicationListener:ElnoNix.App.ForwardingApplicationListener",
					"com/elnonix/app/GlobalActivityMonitor:ElnoNix.App.GlobalActivityMonitor",
					"com/elnonix/app/GlobalActivityMonitor$Companion:ElnoNix.App.GlobalActivityMonitor/Companion",
					"com/elnonix/app/SimpleActivityListener:ElnoNix.App.SimpleActivityListener",
					"com/elnonix/app/SimpleApplicationListener:ElnoNix.App.SimpleApplicationListener",
				};
			}
			// Returns null for any app class not among the seven entries, for example a class
			// added on the Java side but not listed here.
			return Lookup (package_com_elnonix_app_mappings, klass);
		}

		/// <summary>
		/// Resolves a class in com/elnonix/audience. This table has a single entry, and its managed
		/// name starts with the namespace Com.Elnonix.Audience instead of ElnoNix like the other
		/// packages. Any other class in the package resolves to null.
		/// </summary>
		static Type lookup_com_elnonix_audience_package (string klass)
		{
			// Built lazily like the other tables, even though it holds one string.
			if (package_com_elnonix_audience_mappings == null) {
				package_com_elnonix_audience_mappings = new string[] {
					"com/elnonix/audience/DeviceInfoProvider$Companion:Com.Elnonix.Audience.IDeviceInfoProvider/Companion",
				};
			}
			// For the one listed class, Lookup passes
			// "Com.Elnonix.Audience.IDeviceInfoProvider/Companion" to Type.GetType, so that
			// managed type must exist under that exact namespace.
			return Lookup (package_com_elnonix_audience_mappings, klass);
		}

		/// <summary>
		/// Resolves a class in com/elnonix/channel. Its fifteen entries include editors, mutations
		/// and the registration payload with its Builder. The table is built into the channel field
		/// on first call.
		/// </summary>
		static Type lookup_com_elnonix_channel_package (string klass)
		{
			if (package_com_elnonix_channel_mappings == null) {
				// LiveUpdateMutation appears three times: as itself and as its nested Remove and
				// Set. Each of the three is a distinct Java class name and needs its own entry.
				package_com_elnonix_channel_mappings = new string[] {
					"com/elnonix/channel/TelvatraChannel:ElnoNix.Channel.TelvatraChannel",
					"com/elnonix/channel/AttributeEditor:ElnoNix.Channel.AttributeEditor",
					"com/elnonix/channel/AttributeMutation:ElnoNix.Channel.AttributeMutation",
					"com/elnonix/channel/ChannelAuthTokenProvider:ElnoNix.Channel.ChannelAuthTokenProvider",
					"com/elnonix/channel/ChannelBatchUpdateApiClientKt:ElnoNix.Channel.ChannelBatchUpdateApiClientKt",
					"com/elnonix/channel/ChannelRegistrationPayload:ElnoNix.Channel.ChannelRegistrationPayload",
					"com/elnonix/channel/ChannelRegistrationPayload$Builder:ElnoNix.Channel.ChannelRegistrationPayload/Builder",
					"com/elnonix/channel/LiveUpdateMutation:ElnoNix.Channel.LiveUpdateMutation",
					"com/elnonix/channel/LiveUpdateMutation$Remove:ElnoNix.Channel.LiveUpdateMutation/Remove",
					"com/elnonix/channel/LiveUpdateMutation$Set:ElnoNix.Channel.LiveUpdateMutation/Set",
					"com/elnonix/channel/SubscriptionListEditor:ElnoNix.Channel.SubscriptionListEditor",
					"com/elnonix/channel/SubscriptionListMutation:ElnoNix.Channel.SubscriptionListMutation",
					"com/elnonix/channel/TagEditor:ElnoNix.Channel.TagEditor",
					"com/elnonix/channel/TagGroupsEditor:ElnoNix.Channel.TagGroupsEditor",
					"com/elnonix/channel/TagGroupsMutation:ElnoNix.Channel.TagGroupsMutation",
				};
			}
			// ChannelBatchUpdateApiClientKt is a Kotlin file-level class. It is looked up like any
			// other entry, by its exact Java name.
			return Lookup (package_com_elnonix_channel_mappings, klass);
		}

		/// <summary>
		/// Resolves a class in com/elnonix/google. The five-entry table, including the nested
		/// ErrorDialogFragment of PlayServicesErrorActivity, is stored in the google field on first
		/// call.
		/// </summary>
		static Type lookup_com_elnonix_google_package (string klass)
		{
			// Once the field is set, the check is false on every later call, so the array literal
			// is evaluated only once unless two first calls race.
			if (package_com_elnonix_google_mappings == null) {
				package_com_elnonix_google_mappings = new string[] {
					"com/elnonix/google/GooglePlayServicesUtilWrapper:ElnoNix.Google.GooglePlayServicesUtilWrapper",
					"com/elnonix/google/NetworkProviderInstaller:ElnoNix.Google.NetworkProviderInstaller",
					"com/elnonix/google/PlayServicesErrorActivity:ElnoNix.Google.PlayServicesErrorActivity",
					"com/elnonix/google/PlayServicesErrorActivity$ErrorDialogFragment:ElnoNix.Google.PlayServicesErrorActivity/ErrorDialogFragment",
					"com/elnonix/google/PlayServicesUtils:ElnoNix.Google.PlayServicesUtils",
				};
			}
			// A class name outside these five returns null from Lookup, not an error.
			return Lookup (package_com_elnonix_google_mappings, klass);
		}

		/// <summary>
		/// Resolves a class in com/elnonix/images. Its table has two entries: ImageRequestOptions
		/// and its nested Builder.
		/// </summary>
		static Type lookup_com_elnonix_images_package (string klass)
		{
			if (package_com_elnonix_images_mappings == null) {
				package_com_elnonix_images_mappings = new string[] {
					"com/elnonix/images/ImageRequestOptions:ElnoNix.Images.ImageRequestOptions",
					"com/elnonix/images/ImageRequestOptions$Builder:ElnoNix.Images.ImageRequestOptions/Builder",
				};
			}
			// "com/elnonix/images/ImageRequestOptions$Builder" gives
			// "ElnoNix.Images.ImageRequestOptions/Builder", which is then passed to Type.GetType.
			return Lookup (package_com_elnonix_images_mappings, klass);
		}

		/// <summary>
		/// Resolves a class in com/elnonix/job. The table has eight entries, with nested Builder,
		/// LimitStatus and Status types under JobInfo and RateLimiter.
		/// </summary>
		static Type lookup_com_elnonix_job_package (string klass)
		{
			if (package_com_elnonix_job_mappings == null) {
				// RateLimiter has two nested entries, LimitStatus and Status. A lookup of either
				// needs the exact '$' name, because "com/elnonix/job/RateLimiter" alone resolves
				// only the outer type.
				package_com_elnonix_job_mappings = new string[] {
					"com/elnonix/job/TelvatraWorker:ElnoNix.Job.TelvatraWorker",
					"com/elnonix/job/JobInfo:ElnoNix.Job.JobInfo",
					"com/elnonix/job/JobInfo$Builder:ElnoNix.Job.JobInfo/Builder",
					"com/elnonix/job/JobResult:ElnoNix.Job.JobResult",
					"com/elnonix/job/RateLimiter:ElnoNix.Job.RateLimiter",
					"com/elnonix/job/RateLimiter$LimitStatus:ElnoNix.Job.RateLimiter/LimitStatus",
					"com/elnonix/job/RateLimiter$Status:ElnoNix.Job.RateLimiter/Status",
					"com/elnonix/job/SchedulerException:ElnoNix.Job.SchedulerException",
				};
			}
			// Same Lookup path as the other packages; a miss in this table yields null.
			return Lookup (package_com_elnonix_job_mappings, klass);
		}

		/// <summary>
		/// Resolves a class in com/elnonix/json. Classes in com/elnonix/json/matchers are a
		/// separately registered package with their own converter and are not listed in this table.
		/// </summary>
		static Type lookup_com_elnonix_json_package (string klass)
		{
			if (package_com_elnonix_json_mappings == null) {
				// Three types here have a nested Builder entry: JsonMap, JsonMatcher and
				// JsonPredicate. JsonExtensionsKt is a Kotlin file-level class.
				package_com_elnonix_json_mappings = new string[] {
					"com/elnonix/json/JsonException:ElnoNix.Json.JsonException",
					"com/elnonix/json/JsonExtensionsKt:ElnoNix.Json.JsonExtensionsKt",
					"com/elnonix/json/JsonList:ElnoNix.Json.JsonList",
					"com/elnonix/json/JsonMap:ElnoNix.Json.JsonMap",
					"com/elnonix/json/JsonMap$Builder:ElnoNix.Json.JsonMap/Builder",
					"com/elnonix/json/JsonMatcher:ElnoNix.Json.JsonMatcher",
					"com/elnonix/json/JsonMatcher$Builder:ElnoNix.Json.JsonMatcher/Builder",
					"com/elnonix/json/JsonPredicate:ElnoNix.Json.JsonPredicate",
					"com/elnonix/json/JsonPredicate$Builder:ElnoNix.Json.JsonPredicate/Builder",
					"com/elnonix/json/JsonTypeConverters:ElnoNix.Json.JsonTypeConverters",
					"com/elnonix/json/JsonValue:ElnoNix.Json.JsonValue",
					"com/elnonix/json/ValueMatcher:ElnoNix.Json.ValueMatcher",
				};
			}
			// Passing "com/elnonix/json/matchers/VersionMatcher" to this converter would return
			// null, because that entry is only in the matchers table.
			return Lookup (package_com_elnonix_json_mappings, klass);
		}

		/// <summary>
		/// Resolves a class in com/elnonix/json/matchers. Its five matcher classes have no nested
		/// types, and the table is built on first use.
		/// </summary>
		static Type lookup_com_elnonix_json_matchers_package (string klass)
		{
			if (package_com_elnonix_json_matchers_mappings == null) {
				// Each entry maps into the ElnoNix.Json.Matchers namespace, one level below the
				// ElnoNix.Json namespace used by the json table.
				package_com_elnonix_json_matchers_mappings = new string[] {
					"com/elnonix/json/matchers/ArrayContainsMatcher:ElnoNix.Json.Matchers.ArrayContainsMatcher",
					"com/elnonix/json/matchers/ExactValueMatcher:ElnoNix.Json.Matchers.ExactValueMatcher",
					"com/elnonix/json/matchers/NumberRangeMatcher:ElnoNix.Json.Matchers.NumberRangeMatcher",
					"com/elnonix/json/matchers/PresenceMatcher:ElnoNix.Json.Matchers.PresenceMatcher",
					"com/elnonix/json/matchers/VersionMatcher:ElnoNix.Json.Matchers.VersionMatcher",
				};
			}
			// Returns the managed Type for a matcher class, or null when the name is not one of
			// these five.
			return Lookup (package_com_elnonix_json_matchers_mappings, klass);
		}

		/// <summary>
		/// Resolves a class in com/elnonix/locale. The two-entry table, LocaleChangeReceiver and
		/// LocaleManager, is built into the locale field on first call.
		/// </summary>
		static Type lookup_com_elnonix_locale_package (string klass)
		{
			if (package_com_elnonix_locale_mappings == null) {
				package_com_elnonix_locale_mappings = new string[] {
					"com/elnonix/locale/LocaleChangeReceiver:ElnoNix.Locale.LocaleChangeReceiver",
					"com/elnonix/locale/LocaleManager:ElnoNix.Locale.LocaleManager",
				};
			}
			// A miss here, like every other converter, returns null through Lookup.
			return Lookup (package_com_elnonix_locale_mappings, klass);
		}

		/// <summary>
		/// Resolves a class in com/elnonix/push. Classes in com/elnonix/push/notifications are kept
		/// in their own table and are not found here.
		/// </summary>
		static Type lookup_com_elnonix_push_package (string klass)
		{
			// Built once on first call, like the other tables.
			if (package_com_elnonix_push_mappings == null) {
				// Several Java names are changed on the managed side. "-PushManagerExtensions"
				// becomes "_PushManagerExtensions", and nested classes of the Java interfaces
				// TelvatraNotificationManager and PushProvider sit under
				// ITelvatraNotificationManager and IPushProvider. A new entry for such a type must
				// follow the same managed spelling, or Type.GetType will not find it.
				package_com_elnonix_push_mappings = new string[] {
					"com/elnonix/push/-PushManagerExtensions:ElnoNix.Push._PushManagerExtensions",
					"com/elnonix/push/TelvatraNotificationManager$PromptSupport:ElnoNix.Push.ITelvatraNotificationManager/PromptSupport",
					"com/elnonix/push/NotificationActionButtonInfo:ElnoNix.Push.NotificationActionButtonInfo",
					"com/elnonix/push/NotificationInfo:ElnoNix.Push.NotificationInfo",
					"com/elnonix/push/NotificationProxyActivity:ElnoNix.Push.NotificationProxyActivity",
					"com/elnonix/push/NotificationProxyReceiver:ElnoNix.Push.NotificationProxyReceiver",
					"com/elnonix/push/PushManager:ElnoNix.Push.PushManager",
					"com/elnonix/push/PushMessage:ElnoNix.Push.PushMessage",
					"com/elnonix/push/PushNotificationStatus:ElnoNix.Push.PushNotificationStatus",
					"com/elnonix/push/PushProvider$PushProviderUnavailableException:ElnoNix.Push.IPushProvider/PushProviderUnavailableException",
					"com/elnonix/push/PushProvider$RegistrationException:ElnoNix.Push.IPushProvider/RegistrationException",
					"com/elnonix/push/PushProviderBridge:ElnoNix.Push.PushProviderBridge",
					"com/elnonix/push/PushProviderBridge$ProcessPushRequest:ElnoNix.Push.PushProviderBridge/ProcessPushRequest",
					"com/elnonix/push/PushProviderType:ElnoNix.Push.PushProviderType",
				};
			}
			// For "com/elnonix/push/PushMessage" this yields the Type for
			// ElnoNix.Push.PushMessage, provided Type.GetType can resolve that name.
			return Lookup (package_com_elnonix_push_mappings, klass);
		}

		/// <summary>
		/// Resolves a class in com/elnonix/push/notifications.
		/// </summary>
		static Type lookup_com_elnonix_push_notifications_package (string klass)
		{
			// Same lazy, unlocked build as the other tables.
			if (package_com_elnonix_push_notifications_mappings == null) {
				// Four types here have a nested Builder entry: LocalizableRemoteInput,
				// NotificationActionButton, NotificationActionButtonGroup and
				// NotificationArguments. Every managed name uses the ElnoNix.Push.Notifications
				// namespace.
				package_com_elnonix_push_notifications_mappings = new string[] {
					"com/elnonix/push/notifications/ActionsNotificationExtender:ElnoNix.Push.Notifications.ActionsNotificationExtender",
					"com/elnonix/push/notifications/TelvatraNotificationProvider:ElnoNix.Push.Notifications.TelvatraNotificationProvider",
					"com/elnonix/push/notifications/CustomLayoutNotificationProvider:ElnoNix.Push.Notifications.CustomLayoutNotificationProvider",
					"com/elnonix/push/notifications/LocalizableRemoteInput:ElnoNix.Push.Notifications.LocalizableRemoteInput",
					"com/elnonix/push/notifications/LocalizableRemoteInput$Builder:ElnoNix.Push.Notifications.LocalizableRemoteInput/Builder",
					"com/elnonix/push/notifications/NotificationActionButton:ElnoNix.Push.Notifications.NotificationActionButton",
					"com/elnonix/push/notifications/NotificationActionButton$Builder:ElnoNix.Push.Notifications.NotificationActionButton/Builder",
					"com/elnonix/push/notifications/NotificationActionButtonGroup:ElnoNix.Push.Notifications.NotificationActionButtonGroup",
					"com/elnonix/push/notifications/NotificationActionButtonGroup$Builder:ElnoNix.Push.Notifications.NotificationActionButtonGroup/Builder",
					"com/elnonix/push/notifications/NotificationArguments:ElnoNix.Push.Notifications.NotificationArguments",
					"com/elnonix/push/notifications/NotificationArguments$Builder:ElnoNix.Push.Notifications.NotificationArguments/Builder",
					"com/elnonix/push/notifications/NotificationChannelCompat:ElnoNix.Push.Notifications.NotificationChannelCompat",
					"com/elnonix/push/notifications/NotificationChannelRegistry:ElnoNix.Push.Notifications.NotificationChannelRegistry",
					"com/elnonix/push/notifications/NotificationChannelRegistryDataManager:ElnoNix.Push.Notifications.NotificationChannelRegistryDataManager",
					"com/elnonix/push/notifications/NotificationChannelUtils:ElnoNix.Push.Notifications.NotificationChannelUtils",
					"com/elnonix/push/notifications/NotificationResult:ElnoNix.Push.Notifications.NotificationResult",
					"com/elnonix/push/notifications/NotificationUtils:ElnoNix.Push.Notifications.NotificationUtils",
					"com/elnonix/push/notifications/PublicNotificationExtender:ElnoNix.Push.Notifications.PublicNotificationExtender",
					"com/elnonix/push/notifications/StyleNotificationExtender:ElnoNix.Push.Notifications.StyleNotificationExtender",
					"com/elnonix/push/notifications/WearableNotificationExtender:ElnoNix.Push.Notifications.WearableNotificationExtender",
				};
			}
			// A class from com/elnonix/push such as PushManager is not in this table and returns
			// null here.
			return Lookup (package_com_elnonix_push_notifications_mappings, klass);
		}

		/// <summary>
		/// Resolves a class in com/elnonix/remotedata. The nine entries cover RemoteData,
		/// RemoteDataPayload and their nested Companion, RefreshStatus and Status types.
		/// </summary>
		static Type lookup_com_elnonix_remotedata_package (string klass)
		{
			// The array is assigned at most once per process, apart from a race between first
			// callers.
			if (package_com_elnonix_remotedata_mappings == null) {
				package_com_elnonix_remotedata_mappings = new string[] {
					"com/elnonix/remotedata/RemoteData:ElnoNix.RemoteData.RemoteData",
					"com/elnonix/remotedata/RemoteData$Companion:ElnoNix.RemoteData.RemoteData/Companion",
					"com/elnonix/remotedata/RemoteData$RefreshStatus:ElnoNix.RemoteData.RemoteData/RefreshStatus",
					"com/elnonix/remotedata/RemoteData$Status:ElnoNix.RemoteData.RemoteData/Status",
					"com/elnonix/remotedata/RemoteDataInfo:ElnoNix.RemoteData.RemoteDataInfo",
					"com/elnonix/remotedata/RemoteDataPayload:ElnoNix.RemoteData.RemoteDataPayload",
					"com/elnonix/remotedata/RemoteDataPayload$Companion:ElnoNix.RemoteData.RemoteDataPayload/Companion",
					"com/elnonix/remotedata/RemoteDataSource:ElnoNix.RemoteData.RemoteDataSource",
					"com/elnonix/remotedata/RemoteDataStore:ElnoNix.RemoteData.RemoteDataStore",
				};
			}
			// A nested name like "com/elnonix/remotedata/RemoteData$Status" resolves to
			// "ElnoNix.RemoteData.RemoteData/Status".
			return Lookup (package_com_elnonix_remotedata_mappings, klass);
		}

		/// <summary>
		/// Resolves a class in com/elnonix/util, which has the largest table in this class. Names
		/// ending in "Kt" are Kotlin file-level classes and map to managed types of the same name.
		/// </summary>
		static Type lookup_com_elnonix_util_package (string klass)
		{
			// Built once on the first util lookup. With forty-four entries it is the largest array
			// here, so building it only when used avoids the cost when the package is never
			// touched.
			if (package_com_elnonix_util_mappings == null) {
				// Four classes have nested entries: FileUtils$DownloadResult,
				// ImageUtils$DrawableResult, RetryingExecutor (Result and Status) and
				// TaskSleeper$Companion. Each nested entry stands alone, so removing an outer
				// entry does not remove its nested ones.
				package_com_elnonix_util_mappings = new string[] {
					"com/elnonix/util/AccessibilityUtils:ElnoNix.Util.AccessibilityUtils",
					"com/elnonix/util/ActivityExtensionsKt:ElnoNix.Util.ActivityExtensionsKt",
					"com/elnonix/util/TelvatraComponentUtils:ElnoNix.Util.TelvatraComponentUtils",
					"com/elnonix/util/TelvatraHandlerThread:ElnoNix.Util.TelvatraHandlerThread",
					"com/elnonix/util/TelvatraThreadFactory:ElnoNix.Util.TelvatraThreadFactory",
					"com/elnonix/util/AppStoreUtils:ElnoNix.Util.AppStoreUtils",
					"com/elnonix/util/AttributeSetConfigParser:ElnoNix.Util.AttributeSetConfigParser",
					"com/elnonix/util/CachedList:ElnoNix.Util.CachedList",
					"com/elnonix/util/CachedValue:ElnoNix.Util.CachedValue",
					"com/elnonix/util/Checks:ElnoNix.Util.Checks",
					"com/elnonix/util/Clock:ElnoNix.Util.Clock",
					"com/elnonix/util/ColorUtils:ElnoNix.Util.ColorUtils",
					"com/elnonix/util/ConnectionUtils:ElnoNix.Util.ConnectionUtils",
					"com/elnonix/util/DataManager:ElnoNix.Util.DataManager",
					"com/elnonix/util/DateUtils:ElnoNix.Util.DateUtils",
					"com/elnonix/util/FarmHashFingerprint64:ElnoNix.Util.FarmHashFingerprint64",
					"com/elnonix/util/FileUtils:ElnoNix.Util.FileUtils",
					"com/elnonix/util/FileUtils$DownloadResult:ElnoNix.Util.FileUtils/DownloadResult",
					"com/elnonix/util/ImageUtils:ElnoNix.Util.ImageUtils",
					"com/elnonix/util/ImageUtils$DrawableResult:ElnoNix.Util.ImageUtils/DrawableResult",
					"com/elnonix/util/IvyVersionMatcher:ElnoNix.Util.IvyVersionMatcher",
					"com/elnonix/util/ManifestUtils:ElnoNix.Util.ManifestUtils",
					"com/elnonix/util/Network:ElnoNix.Util.Network",
					"com/elnonix/util/NotificationIdGenerator:ElnoNix.Util.NotificationIdGenerator",
					"com/elnonix/util/PendingIntentCompat:ElnoNix.Util.PendingIntentCompat",
					"com/elnonix/util/PlatformUtils:ElnoNix.Util.PlatformUtils",
					"com/elnonix/util/ProcessUtils:ElnoNix.Util.ProcessUtils",
					"com/elnonix/util/PropertiesConfigParser:ElnoNix.Util.PropertiesConfigParser",
					"com/elnonix/util/RetryingExecutor:ElnoNix.Util.RetryingExecutor",
					"com/elnonix/util/RetryingExecutor$Result:ElnoNix.Util.RetryingExecutor/Result",
					"com/elnonix/util/RetryingExecutor$Status:ElnoNix.Util.RetryingExecutor/Status",
					"com/elnonix/util/SerialExecutor:ElnoNix.Util.SerialExecutor",
					"com/elnonix/util/SerialQueue:ElnoNix.Util.SerialQueue",
					"com/elnonix/util/StringExtensionsKt:ElnoNix.Util.StringExtensionsKt",
					"com/elnonix/util/TaskSleeper:ElnoNix.Util.TaskSleeper",
					"com/elnonix/util/TaskSleeper$Companion:ElnoNix.Util.TaskSleeper/Companion",
					"com/elnonix/util/UAHttpStatusUtil:ElnoNix.Util.UAHttpStatusUtil",
					"com/elnonix/util/UAMathUtil:ElnoNix.Util.UAMathUtil",
					"com/elnonix/util/UAStringUtil:ElnoNix.Util.UAStringUtil",
					"com/elnonix/util/UriExtensionsKt:ElnoNix.Util.UriExtensionsKt",
					"com/elnonix/util/UriUtils:ElnoNix.Util.UriUtils",
					"com/elnonix/util/VersionUtils:ElnoNix.Util.VersionUtils",
					"com/elnonix/util/ViewUtils:ElnoNix.Util.ViewUtils",
					"com/elnonix/util/XmlConfigParser:ElnoNix.Util.XmlConfigParser",
				};
			}
			// Returns null for any util class not among the forty-four names above.
			return Lookup (package_com_elnonix_util_mappings, klass);
		}

		/// <summary>
		/// Resolves a class in com/elnonix/wallet. Five entries: Field, Pass and PassRequest, plus
		/// Builders nested in Field and PassRequest.
		/// </summary>
		static Type lookup_com_elnonix_wallet_package (string klass)
		{
			// The null test is the only guard on the lazy build, as in the other converters.
			if (package_com_elnonix_wallet_mappings == null) {
				package_com_elnonix_wallet_mappings = new string[] {
					"com/elnonix/wallet/Field:ElnoNix.Wallet.Field",
					"com/elnonix/wallet/Field$Builder:ElnoNix.Wallet.Field/Builder",
					"com/elnonix/wallet/Pass:ElnoNix.Wallet.Pass",
					"com/elnonix/wallet/PassRequest:ElnoNix.Wallet.PassRequest",
					"com/elnonix/wallet/PassRequest$Builder:ElnoNix.Wallet.PassRequest/Builder",
				};
			}
			// "com/elnonix/wallet/PassRequest$Builder" resolves to
			// "ElnoNix.Wallet.PassRequest/Builder"; a name not listed returns null.
			return Lookup (package_com_elnonix_wallet_mappings, klass);
		}

		/// <summary>
		/// Resolves a class in com/elnonix/webkit. Its four entries cover the web view, its two
		/// client classes and a JavaScript executor.
		/// </summary>
		static Type lookup_com_elnonix_webkit_package (string klass)
		{
			// Built on first call into the webkit field, the last of the nineteen caches.
			if (package_com_elnonix_webkit_mappings == null) {
				package_com_elnonix_webkit_mappings = new string[] {
					"com/elnonix/webkit/TelvatraWebChromeClient:ElnoNix.Webkit.TelvatraWebChromeClient",
					"com/elnonix/webkit/TelvatraWebView:ElnoNix.Webkit.TelvatraWebView",
					"com/elnonix/webkit/TelvatraWebViewClient:ElnoNix.Webkit.TelvatraWebViewClient",
					"com/elnonix/webkit/WebViewJavaScriptExecutor:ElnoNix.Webkit.WebViewJavaScriptExecutor",
				};
			}
			// Final converter in the registration arrays; a class missing from these four entries
			// resolves to null.
			return Lookup (package_com_elnonix_webkit_mappings, klass);
		}
	}
}
