/*
 * Maps Java class names under the com/evsanix/datacapture/barcode packages to managed .NET types
 * so that Java.Interop's TypeManager can find the managed class for a Java class. RegisterPackages
 * gives TypeManager 27 package prefixes and a parallel array of 27 lookup delegates, matched by
 * position. When a delegate is called with a Java class name, it builds its package's table of
 * "javaName:managedName" strings on the first call, keeps it in a static field, and passes it to
 * Lookup. Lookup gets the managed name for the entry from TypeManager.LookupTypeMapping and
 * resolves it with Type.GetType, returning null when either step finds nothing.
 */
namespace Java.Interop
{
	/// <summary>
	/// Has no instance state. Every member is static, and the only state that changes is the 27
	/// table fields below, which are filled lazily. TypeManager can route none of these packages to
	/// the lookup methods until RegisterPackages has run.
	/// </summary>
	internal class __TypeRegistrations {
		/// <summary>
		/// There is one table field per registered package, named after the package path with '/'
		/// replaced by '_'. Each field starts null and is filled by its own lookup method on first
		/// use, and the same array is reused on every later call. Adding a package needs a field
		/// here, a lookup method, and matching entries at the same position in both arrays passed
		/// by RegisterPackages.
		/// </summary>
		static string[] package_com_evsanix_datacapture_barcode_capture_mappings;
		static string[] package_com_evsanix_datacapture_barcode_count_capture_mappings;
		static string[] package_com_evsanix_datacapture_barcode_count_capture_list_mappings;
		static string[] package_com_evsanix_datacapture_barcode_count_capture_map_mappings;
		static string[] package_com_evsanix_datacapture_barcode_count_feedback_mappings;
		static string[] package_com_evsanix_datacapture_barcode_count_ui_view_mappings;
		static string[] package_com_evsanix_datacapture_barcode_count_ui_view_status_mappings;
		static string[] package_com_evsanix_datacapture_barcode_data_mappings;
		static string[] package_com_evsanix_datacapture_barcode_feedback_mappings;
		static string[] package_com_evsanix_datacapture_barcode_filter_capture_mappings;
		static string[] package_com_evsanix_datacapture_barcode_filter_ui_overlay_mappings;
		static string[] package_com_evsanix_datacapture_barcode_find_capture_mappings;
		static string[] package_com_evsanix_datacapture_barcode_find_feedback_mappings;
		static string[] package_com_evsanix_datacapture_barcode_find_ui_mappings;
		static string[] package_com_evsanix_datacapture_barcode_pick_capture_mappings;
		static string[] package_com_evsanix_datacapture_barcode_pick_data_mappings;
		static string[] package_com_evsanix_datacapture_barcode_pick_ui_mappings;
		static string[] package_com_evsanix_datacapture_barcode_selection_capture_mappings;
		static string[] package_com_evsanix_datacapture_barcode_selection_feedback_mappings;
		static string[] package_com_evsanix_datacapture_barcode_selection_ui_overlay_mappings;
		static string[] package_com_evsanix_datacapture_barcode_spark_capture_mappings;
		static string[] package_com_evsanix_datacapture_barcode_spark_feedback_mappings;
		static string[] package_com_evsanix_datacapture_barcode_spark_ui_mappings;
		static string[] package_com_evsanix_datacapture_barcode_tracking_capture_mappings;
		static string[] package_com_evsanix_datacapture_barcode_tracking_data_mappings;
		static string[] package_com_evsanix_datacapture_barcode_tracking_ui_overlay_mappings;
		static string[] package_com_evsanix_datacapture_barcode_ui_overlay_mappings;
		/// <summary>
		/// Registers all packages with TypeManager in one call. The package string at index i is
		/// served by the delegate at index i. For example,
		/// com/evsanix/datacapture/barcode/count/capture/list sits at index 2 in both arrays and
		/// goes to lookup_com_evsanix_datacapture_barcode_count_capture_list_package. No table is
		/// built here; each table waits for the first lookup in its package.
		/// </summary>
		public static void RegisterPackages ()
		{
			// Adding, removing or reordering a package in one array but not the other would pair a
			// package with another package's table. Its classes would then find no matching entry
			// and resolve to null.
			global::Java.Interop.TypeManager.RegisterPackages (
				new [] {
					"com/evsanix/datacapture/barcode/capture",
					"com/evsanix/datacapture/barcode/count/capture",
					"com/evsanix/datacapture/barcode/count/capture/list",
					"com/evsanix/datacapture/barcode/count/capture/map",
					"com/evsanix/datacapture/barcode/count/feedback",
					"com/evsanix/datacapture/barcode/count/ui/view",
					"com/evsanix/datacapture/barcode/count/ui/view/status",
					"com/evsanix/datacapture/barcode/data",
					"com/evsanix/datacapture/barcode/feedback",
					"com/evsanix/datacapture/barcode/filter/capture",
					"com/evsanix/datacapture/barcode/filter/ui/overlay",
					"com/evsanix/datacapture/barcode/find/capture",
					"com/evsanix/datacapture/barcode/find/feedback",
					"com/evsanix/datacapture/barcode/find/ui",
					"com/evsanix/datacapture/barcode/pick/capture",
					"com/evsanix/datacapture/barcode/pick/data",
					"com/evsanix/datacapture/barcode/pick/ui",
					"com/evsanix/datacapture/barcode/selection/capture",
					"com/evsanix/datacapture/barcode/selection/feedback",
					"com/evsanix/datacapture/barcode/selection/ui/overlay",
					"com/evsanix/datacapture/barcode/spark/capture",
					"com/evsanix/datacapture/barcode/spark/feedback",
					"com/evsanix/datacapture/barcode/spark/ui",
					"com/evsanix/datacapture/barcode/tracking/capture",
					"com/evsanix/datacapture/barcode/tracking/data",
					"com/evsanix/datacapture/barcode/tracking/ui/overlay",
					"com/evsanix/datacapture/barcode/ui/overlay",
				},
				new global::System.Converter<string, global::System.Type>[] {
					lookup_com_evsanix_datacapture_barcode_capture_package,
					lookup_com_evsanix_datacapture_barcode_count_capture_package,
					lookup_com_evsanix_datacapture_barcode_count_capture_list_package,
					lookup_com_evsanix_datacapture_barcode_count_capture_map_package,
					lookup_com_evsanix_datacapture_barcode_count_feedback_package,
					lookup_com_evsanix_datacapture_barcode_count_ui_view_package,
					lookup_com_evsanix_datacapture_barcode_count_ui_view_status_package,
					lookup_com_evsanix_datacapture_barcode_data_package,
					lookup_com_evsanix_datacapture_barcode_feedback_package,
					lookup_com_evsanix_datacapture_barcode_filter_capture_package,
					lookup_com_evsanix_datacapture_barcode_filter_ui_overlay_package,
					lookup_com_evsanix_datacapture_barcode_find_capture_package,
					lookup_com_evsanix_datacapture_barcode_find_feedback_package,
					lookup_com_evsanix_datacapture_barcode_find_ui_package,
					lookup_com_evsanix_datacapture_barcode_pick_capture_package,
					lookup_com_evsanix_datacapture_barcode_pick_data_package,
					lookup_com_evsanix_datacapture_barcode_pick_ui_package,
					lookup_com_evsanix_datacapture_barcode_selection_capture_package,
					lookup_com_evsanix_datacapture_barcode_selection_feedback_package,
					lookup_com_evsanix_datacapture_barcode_selection_ui_overlay_package,
					lookup_com_evsanix_datacapture_barcode_spark_capture_package,
					lookup_com_evsanix_datacapture_barcode_spark_feedback_package,
					lookup_com_evsanix_datacapture_barcode_spark_ui_package,
					lookup_com_evsanix_datacapture_barcode_tracking_capture_package,
					lookup_com_evsanix_datacapture_barcode_tracking_data_package,
					lookup_com_evsanix_datacapture_barcode_tracking_ui_overlay_package,
					lookup_com_evsanix_datacapture_barcode_ui_overlay_package,
				});
		}

		/// <summary>
		/// Silences the trimming analyzer's IL2057 warning, which Type.GetType below raises because
		/// it receives a name known only at run time. GetType can still find only the types that
		/// remain in the trimmed build.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage ("Trimming", "IL2057")]
		static global::System.Type Lookup (string[] mappings, string javaType)
		{
			// LookupTypeMapping is given the whole table and the requested Java name, and returns
			// the managed type name of the matching entry, or null when no entry matches.
			var type = global::Java.Interop.TypeManager.LookupTypeMapping (mappings, javaType);
			// A Java name that is missing from the table stops here, so Type.GetType is never
			// called with null and TypeManager receives no type from this package.
			if (type == null) {
				// Null here means "not in this table", not an error. No exception is raised for an
				// unknown class.
				return null;
			}
			// With a single string argument, Type.GetType returns null instead of throwing when no
			// type has that name. The names in the tables carry no assembly, so the search covers
			// the executing assembly and the core library.
			return global::System.Type.GetType (type);
		}

		/// <summary>
		/// Serves classes of com/evsanix/datacapture/barcode/capture. For example, the Java name
		/// com/evsanix/datacapture/barcode/capture/BarcodeCapture matches the first entry, whose
		/// right side names
		/// Evsanix.DataCapture.Barcode.Capture.Platform.Android.BarcodeCaptureProxy.
		/// </summary>
		static global::System.Type lookup_com_evsanix_datacapture_barcode_capture_package (string klass)
		{
			// The table is built only while the field is still null, which is the first call.
			// Later calls skip the array creation and go straight to Lookup with the cached array.
			if (package_com_evsanix_datacapture_barcode_capture_mappings == null) {
				// The five entries are in ordinal order of their Java names, as in every table in
				// this class. Keep that order when inserting a class: for example, a name
				// beginning BarcodeCaptureO would go between BarcodeCaptureListener$DefaultImpls
				// and BarcodeCaptureSession, because 'L' < 'O' < 'S'.
				package_com_evsanix_datacapture_barcode_capture_mappings = new[] {
					"com/evsanix/datacapture/barcode/capture/BarcodeCapture:Evsanix.DataCapture.Barcode.Capture.Platform.Android.BarcodeCaptureProxy",
					"com/evsanix/datacapture/barcode/capture/BarcodeCaptureListener$DefaultImpls:Evsanix.DataCapture.Barcode.Capture.Platform.Android.IBarcodeCaptureListenerProxy/DefaultImpls",
					"com/evsanix/datacapture/barcode/capture/BarcodeCaptureSession:Evsanix.DataCapture.Barcode.Capture.Platform.Android.BarcodeCaptureSessionProxy",
					"com/evsanix/datacapture/barcode/capture/BarcodeCaptureSettings:Evsanix.DataCapture.Barcode.Capture.Platform.Android.BarcodeCaptureSettingsProxy",
					"com/evsanix/datacapture/barcode/capture/SymbologySettings:Evsanix.DataCapture.Barcode.Capture.Platform.Android.SymbologySettingsProxy",
				};
			}
			// Returns null for any class in this package that the five entries above do not name.
			return Lookup (package_com_evsanix_datacapture_barcode_capture_mappings, klass);
		}

		/// <summary>
		/// Serves com/evsanix/datacapture/barcode/count/capture. BarcodeCountSettings and
		/// BarcodeCountSettings$Companion are separate entries. So the Java name ending
		/// BarcodeCountSettings$Companion resolves to BarcodeCountSettingsProxy/Companion, not to
		/// BarcodeCountSettingsProxy.
		/// </summary>
		static global::System.Type lookup_com_evsanix_datacapture_barcode_count_capture_package (string klass)
		{
			if (package_com_evsanix_datacapture_barcode_count_capture_mappings == null) {
				// BarcodeCountSettings is a prefix of BarcodeCountSettings$Companion, so it comes
				// first in ordinal order. Coordinate2d comes after every name starting with
				// Barcode because 'C' follows 'B'.
				package_com_evsanix_datacapture_barcode_count_capture_mappings = new[] {
					"com/evsanix/datacapture/barcode/count/capture/BarcodeCount:Evsanix.DataCapture.Barcode.Count.Capture.Platform.Android.BarcodeCountProxy",
					"com/evsanix/datacapture/barcode/count/capture/BarcodeCountListener$DefaultImpls:Evsanix.DataCapture.Barcode.Count.Capture.Platform.Android.IBarcodeCountListenerProxy/DefaultImpls",
					"com/evsanix/datacapture/barcode/count/capture/BarcodeCountSession:Evsanix.DataCapture.Barcode.Count.Capture.Platform.Android.BarcodeCountSessionProxy",
					"com/evsanix/datacapture/barcode/count/capture/BarcodeCountSettings:Evsanix.DataCapture.Barcode.Count.Capture.Platform.Android.BarcodeCountSettingsProxy",
					"com/evsanix/datacapture/barcode/count/capture/BarcodeCountSettings$Companion:Evsanix.DataCapture.Barcode.Count.Capture.Platform.Android.BarcodeCountSettingsProxy/Companion",
					"com/evsanix/datacapture/barcode/count/capture/Coordinate2d:Evsanix.DataCapture.Barcode.Count.Capture.Platform.Android.Coordinate2dProxy",
				};
			}
			// Six names are known here; any other class name under this prefix yields null.
			return Lookup (package_com_evsanix_datacapture_barcode_count_capture_mappings, klass);
		}

		/// <summary>
		/// Serves the list subpackage, which is registered as its own prefix apart from
		/// count/capture. BarcodeCountCaptureList therefore has its entry only in this table. For
		/// example, the Java name ending list/TargetBarcode maps to
		/// Evsanix.DataCapture.Barcode.Count.Capture.List.Platform.Android.TargetBarcodeProxy.
		/// </summary>
		static global::System.Type lookup_com_evsanix_datacapture_barcode_count_capture_list_package (string klass)
		{
			if (package_com_evsanix_datacapture_barcode_count_capture_list_mappings == null) {
				package_com_evsanix_datacapture_barcode_count_capture_list_mappings = new[] {
					"com/evsanix/datacapture/barcode/count/capture/list/BarcodeCountCaptureList:Evsanix.DataCapture.Barcode.Count.Capture.List.Platform.Android.BarcodeCountCaptureListProxy",
					"com/evsanix/datacapture/barcode/count/capture/list/BarcodeCountCaptureListListener$DefaultImpls:Evsanix.DataCapture.Barcode.Count.Capture.List.Platform.Android.IBarcodeCountCaptureListListenerProxy/DefaultImpls",
					"com/evsanix/datacapture/barcode/count/capture/list/BarcodeCountCaptureListSession:Evsanix.DataCapture.Barcode.Count.Capture.List.Platform.Android.BarcodeCountCaptureListSessionProxy",
					"com/evsanix/datacapture/barcode/count/capture/list/TargetBarcode:Evsanix.DataCapture.Barcode.Count.Capture.List.Platform.Android.TargetBarcodeProxy",
				};
			}
			return Lookup (package_com_evsanix_datacapture_barcode_count_capture_list_mappings, klass);
		}

		/// <summary>
		/// Serves the map subpackage, whose table has a single entry. BarcodeSpatialGrid resolves
		/// to BarcodeSpatialGridProxy, and any other name under this prefix yields null.
		/// </summary>
		static global::System.Type lookup_com_evsanix_datacapture_barcode_count_capture_map_package (string klass)
		{
			if (package_com_evsanix_datacapture_barcode_count_capture_map_mappings == null) {
				package_com_evsanix_datacapture_barcode_count_capture_map_mappings = new[] {
					"com/evsanix/datacapture/barcode/count/capture/map/BarcodeSpatialGrid:Evsanix.DataCapture.Barcode.Count.Capture.Map.Platform.Android.BarcodeSpatialGridProxy",
				};
			}
			return Lookup (package_com_evsanix_datacapture_barcode_count_capture_map_mappings, klass);
		}

		/// <summary>
		/// Serves count/feedback with one entry. The Java name ending BarcodeCountFeedback maps to
		/// Evsanix.DataCapture.Barcode.Count.Feedback.Platform.Android.BarcodeCountFeedbackProxy.
		/// </summary>
		static global::System.Type lookup_com_evsanix_datacapture_barcode_count_feedback_package (string klass)
		{
			if (package_com_evsanix_datacapture_barcode_count_feedback_mappings == null) {
				package_com_evsanix_datacapture_barcode_count_feedback_mappings = new[] {
					"com/evsanix/datacapture/barcode/count/feedback/BarcodeCountFeedback:Evsanix.DataCapture.Barcode.Count.Feedback.Platform.Android.BarcodeCountFeedbackProxy",
				};
			}
			return Lookup (package_com_evsanix_datacapture_barcode_count_feedback_mappings, klass);
		}

		/// <summary>
		/// Serves count/ui/view. For example, the name ending BarcodeCountView$WhenMappings maps to
		/// Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountView/WhenMappings. A '$' separates a
		/// nested class in the Java binary name, and the managed side writes the nested type after
		/// '/'.
		/// </summary>
		static global::System.Type lookup_com_evsanix_datacapture_barcode_count_ui_view_package (string klass)
		{
			if (package_com_evsanix_datacapture_barcode_count_ui_view_mappings == null) {
				// The managed side of this package sits in Evsanix.DataCapture.Barcode.Count.UI
				// without the Platform.Android segment most other tables use, and several types
				// have no Proxy suffix. The right side of an entry is written out in full for each
				// class and never derived from the Java name.
				package_com_evsanix_datacapture_barcode_count_ui_view_mappings = new[] {
					"com/evsanix/datacapture/barcode/count/ui/view/BarcodeCountScreenRatioForUi:Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountScreenRatioForUi",
					"com/evsanix/datacapture/barcode/count/ui/view/BarcodeCountStatus:Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountStatusProxy",
					"com/evsanix/datacapture/barcode/count/ui/view/BarcodeCountToolbarSettings:Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountToolbarSettingsProxy",
					"com/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView:Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountView",
					"com/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView$WhenMappings:Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountView/WhenMappings",
					"com/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewListener$DefaultImpls:Evsanix.DataCapture.Barcode.Count.UI.IBarcodeCountViewListenerProxy/DefaultImpls",
					"com/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewStyle:Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountViewStyleProxy",
					"com/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewUiListener$DefaultImpls:Evsanix.DataCapture.Barcode.Count.UI.IBarcodeCountViewUiListenerProxy/DefaultImpls",
					"com/evsanix/datacapture/barcode/count/ui/view/BarcodeNotInListActionSettings:Evsanix.DataCapture.Barcode.Count.UI.BarcodeNotInListActionSettings",
				};
			}
			// Nine names are known for this prefix. A name from the deeper status package is not
			// among them, because that package has its own table below.
			return Lookup (package_com_evsanix_datacapture_barcode_count_ui_view_mappings, klass);
		}

		/// <summary>
		/// Serves count/ui/view/status, a deeper prefix than count/ui/view with a separate table.
		/// Unlike the view package, its managed names include Platform.Android, still under
		/// Count.UI. For example, the name ending BarcodeCountStatusResultAbort maps to
		/// Evsanix.DataCapture.Barcode.Count.UI.Platform.Android.BarcodeCountStatusResultAbortProxy.
		/// </summary>
		static global::System.Type lookup_com_evsanix_datacapture_barcode_count_ui_view_status_package (string klass)
		{
			if (package_com_evsanix_datacapture_barcode_count_ui_view_status_mappings == null) {
				package_com_evsanix_datacapture_barcode_count_ui_view_status_mappings = new[] {
					"com/evsanix/datacapture/barcode/count/ui/view/status/BarcodeCountStatusItem:Evsanix.DataCapture.Barcode.Count.UI.Platform.Android.BarcodeCountStatusItemProxy",
					"com/evsanix/datacapture/barcode/count/ui/view/status/BarcodeCountStatusProviderCallback:Evsanix.DataCapture.Barcode.Count.UI.Platform.Android.BarcodeCountStatusProviderCallbackProxy",
					"com/evsanix/datacapture/barcode/count/ui/view/status/BarcodeCountStatusResult:Evsanix.DataCapture.Barcode.Count.UI.Platform.Android.BarcodeCountStatusResultProxy",
					"com/evsanix/datacapture/barcode/count/ui/view/status/BarcodeCountStatusResultAbort:Evsanix.DataCapture.Barcode.Count.UI.Platform.Android.BarcodeCountStatusResultAbortProxy",
					"com/evsanix/datacapture/barcode/count/ui/view/status/BarcodeCountStatusResultError:Evsanix.DataCapture.Barcode.Count.UI.Platform.Android.BarcodeCountStatusResultErrorProxy",
					"com/evsanix/datacapture/barcode/count/ui/view/status/BarcodeCountStatusResultSuccess:Evsanix.DataCapture.Barcode.Count.UI.Platform.Android.BarcodeCountStatusResultSuccessProxy",
				};
			}
			// Returns the managed type for one of the six status classes, or null for any other
			// name.
			return Lookup (package_com_evsanix_datacapture_barcode_count_ui_view_status_mappings, klass);
		}

		/// <summary>
		/// Serves barcode/data with 15 entries. Some managed names keep the Java simple name, such
		/// as ArucoDictionaryPreset and Symbology, while others add Proxy, such as Barcode becoming
		/// BarcodeProxy. The suffix must therefore be copied from the managed type for each entry;
		/// it cannot be inferred.
		/// </summary>
		static global::System.Type lookup_com_evsanix_datacapture_barcode_data_package (string klass)
		{
			if (package_com_evsanix_datacapture_barcode_data_mappings == null) {
				// Ean13UpcaClassification$Companion maps to Ean13UpcaClassification/Companion, so
				// neither part of this nested name gets a Proxy suffix.
				package_com_evsanix_datacapture_barcode_data_mappings = new[] {
					"com/evsanix/datacapture/barcode/data/ArucoDictionary:Evsanix.DataCapture.Barcode.Data.Platform.Android.ArucoDictionaryProxy",
					"com/evsanix/datacapture/barcode/data/ArucoDictionaryPreset:Evsanix.DataCapture.Barcode.Data.Platform.Android.ArucoDictionaryPreset",
					"com/evsanix/datacapture/barcode/data/ArucoMarker:Evsanix.DataCapture.Barcode.Data.Platform.Android.ArucoMarkerProxy",
					"com/evsanix/datacapture/barcode/data/Barcode:Evsanix.DataCapture.Barcode.Data.Platform.Android.BarcodeProxy",
					"com/evsanix/datacapture/barcode/data/CapturePreset:Evsanix.DataCapture.Barcode.Data.Platform.Android.CapturePreset",
					"com/evsanix/datacapture/barcode/data/Checksum:Evsanix.DataCapture.Barcode.Data.Platform.Android.Checksum",
					"com/evsanix/datacapture/barcode/data/CompositeFlag:Evsanix.DataCapture.Barcode.Data.Platform.Android.CompositeFlag",
					"com/evsanix/datacapture/barcode/data/CompositeType:Evsanix.DataCapture.Barcode.Data.Platform.Android.CompositeType",
					"com/evsanix/datacapture/barcode/data/CompositeTypeDescription:Evsanix.DataCapture.Barcode.Data.Platform.Android.CompositeTypeDescriptionProxy",
					"com/evsanix/datacapture/barcode/data/Ean13UpcaClassification:Evsanix.DataCapture.Barcode.Data.Platform.Android.Ean13UpcaClassification",
					"com/evsanix/datacapture/barcode/data/Ean13UpcaClassification$Companion:Evsanix.DataCapture.Barcode.Data.Platform.Android.Ean13UpcaClassification/Companion",
					"com/evsanix/datacapture/barcode/data/LocalizedOnlyBarcode:Evsanix.DataCapture.Barcode.Data.Platform.Android.LocalizedOnlyBarcodeProxy",
					"com/evsanix/datacapture/barcode/data/StructuredAppendData:Evsanix.DataCapture.Barcode.Data.Platform.Android.StructuredAppendData",
					"com/evsanix/datacapture/barcode/data/Symbology:Evsanix.DataCapture.Barcode.Data.Platform.Android.Symbology",
					"com/evsanix/datacapture/barcode/data/SymbologyDescription:Evsanix.DataCapture.Barcode.Data.Platform.Android.SymbologyDescriptionProxy",
				};
			}
			// A lookup for a data class that is not listed returns null, exactly as in the other
			// packages.
			return Lookup (package_com_evsanix_datacapture_barcode_data_mappings, klass);
		}

		/// <summary>
		/// Serves the plain capture feature's feedback package. Its one entry,
		/// BarcodeCaptureFeedback, resolves to
		/// Evsanix.DataCapture.Barcode.Feedback.Platform.Android.BarcodeCaptureFeedbackProxy.
		/// </summary>
		static global::System.Type lookup_com_evsanix_datacapture_barcode_feedback_package (string klass)
		{
			if (package_com_evsanix_datacapture_barcode_feedback_mappings == null) {
				package_com_evsanix_datacapture_barcode_feedback_mappings = new[] {
					"com/evsanix/datacapture/barcode/feedback/BarcodeCaptureFeedback:Evsanix.DataCapture.Barcode.Feedback.Platform.Android.BarcodeCaptureFeedbackProxy",
				};
			}
			return Lookup (package_com_evsanix_datacapture_barcode_feedback_mappings, klass);
		}

		/// <summary>
		/// Serves filter/capture with two entries. BarcodeFilterSettings maps to
		/// BarcodeFilterSettingsProxy, while NativeBarcodeFilterSettings keeps its Java simple name
		/// on the managed side.
		/// </summary>
		static global::System.Type lookup_com_evsanix_datacapture_barcode_filter_capture_package (string klass)
		{
			if (package_com_evsanix_datacapture_barcode_filter_capture_mappings == null) {
				package_com_evsanix_datacapture_barcode_filter_capture_mappings = new[] {
					"com/evsanix/datacapture/barcode/filter/capture/BarcodeFilterSettings:Evsanix.DataCapture.Barcode.Filter.Capture.Platform.Android.BarcodeFilterSettingsProxy",
					"com/evsanix/datacapture/barcode/filter/capture/NativeBarcodeFilterSettings:Evsanix.DataCapture.Barcode.Filter.Capture.Platform.Android.NativeBarcodeFilterSettings",
				};
			}
			return Lookup (package_com_evsanix_datacapture_barcode_filter_capture_mappings, klass);
		}

		/// <summary>
		/// Serves filter/ui/overlay. Nesting can go two levels deep, and only the outer type gets
		/// Proxy. For example, BarcodeFilterHighlightType$Companion$WhenMappings maps to
		/// BarcodeFilterHighlightTypeProxy/Companion/WhenMappings.
		/// </summary>
		static global::System.Type lookup_com_evsanix_datacapture_barcode_filter_ui_overlay_package (string klass)
		{
			if (package_com_evsanix_datacapture_barcode_filter_ui_overlay_mappings == null) {
				// The entries with '$' follow their outer name BarcodeFilterHighlightType, because
				// '$' sorts before every letter. That is why $Companion$WhenMappings precedes
				// $WhenMappings.
				package_com_evsanix_datacapture_barcode_filter_ui_overlay_mappings = new[] {
					"com/evsanix/datacapture/barcode/filter/ui/overlay/BarcodeFilterHighlightSettings:Evsanix.DataCapture.Barcode.Filter.UI.Overlay.Platform.Android.BarcodeFilterHighlightSettingsProxy",
					"com/evsanix/datacapture/barcode/filter/ui/overlay/BarcodeFilterHighlightSettingsBrush:Evsanix.DataCapture.Barcode.Filter.UI.Overlay.Platform.Android.BarcodeFilterHighlightSettingsBrushProxy",
					"com/evsanix/datacapture/barcode/filter/ui/overlay/BarcodeFilterHighlightType:Evsanix.DataCapture.Barcode.Filter.UI.Overlay.Platform.Android.BarcodeFilterHighlightTypeProxy",
					"com/evsanix/datacapture/barcode/filter/ui/overlay/BarcodeFilterHighlightType$Companion:Evsanix.DataCapture.Barcode.Filter.UI.Overlay.Platform.Android.BarcodeFilterHighlightTypeProxy/Companion",
					"com/evsanix/datacapture/barcode/filter/ui/overlay/BarcodeFilterHighlightType$Companion$WhenMappings:Evsanix.DataCapture.Barcode.Filter.UI.Overlay.Platform.Android.BarcodeFilterHighlightTypeProxy/Companion/WhenMappings",
					"com/evsanix/datacapture/barcode/filter/ui/overlay/BarcodeFilterHighlightType$WhenMappings:Evsanix.DataCapture.Barcode.Filter.UI.Overlay.Platform.Android.BarcodeFilterHighlightTypeProxy/WhenMappings",
					"com/evsanix/datacapture/barcode/filter/ui/overlay/NativeBarcodeFilterHighlightType:Evsanix.DataCapture.Barcode.Filter.UI.Overlay.Platform.Android.NativeBarcodeFilterHighlightType",
					"com/evsanix/datacapture/barcode/filter/ui/overlay/NativeBarcodeFilterOverlaySettings:Evsanix.DataCapture.Barcode.Filter.UI.Overlay.Platform.Android.NativeBarcodeFilterOverlaySettings",
					"com/evsanix/datacapture/barcode/filter/ui/overlay/NativeBarcodeFilterOverlaySettingsBrush:Evsanix.DataCapture.Barcode.Filter.UI.Overlay.Platform.Android.NativeBarcodeFilterOverlaySettingsBrush",
				};
			}
			return Lookup (package_com_evsanix_datacapture_barcode_filter_ui_overlay_mappings, klass);
		}

		static global::System.Type lookup_com_evsanix_datacapture_barcode_find_capture_package (string klass)
		{
			if (package_com_evsanix_datacapture_barcode_find_capture_mappings == null) {
				package_com_evsanix_datacapture_barcode_find_capture_mappings = new[] {
					"com/evsanix/datacapture/barcode/find/capture/BarcodeFind:Evsanix.DataCapture.Barcode.Find.Capture.Platform.Android.BarcodeFindProxy",
					"com/evsanix/datacapture/barcode/find/capture/BarcodeFindItem:Evsanix.DataCapture.Barcode.Find.Capture.Platform.Android.BarcodeFindItemProxy",
					"com/evsanix/datacapture/barcode/find/capture/BarcodeFindItemContent:Evsanix.DataCapture.Barcode.Find.Capture.Platform.Android.BarcodeFindItemContentProxy",
					"com/evsanix/datacapture/barcode/find/capture/BarcodeFindItemSearchOptions:Evsanix.DataCapture.Barcode.Find.Capture.Platform.Android.BarcodeFindItemSearchOptionsProxy",
					"com/evsanix/datacapture/barcode/find/capture/BarcodeFindListener$DefaultImpls:Evsanix.DataCapture.Barcode.Find.Capture.Platform.Android.IBarcodeFindListenerProxy/DefaultImpls",
					"com/evsanix/datacapture/barcode/find/capture/BarcodeFindSettings:Evsanix.DataCapture.Barcode.Find.Capture.Platform.Android.BarcodeFindSettingsProxy",
				};
			}
			return Lookup (package_com_evsanix_datacapture_barcode_find_capture_mappings, klass);
		}

		/// <summary>
		/// Serves find/feedback with one entry. BarcodeFindFeedback maps to
		/// Evsanix.DataCapture.Barcode.Find.Feedback.Platform.Android.BarcodeFindFeedbackProxy.
		/// </summary>
		static global::System.Type lookup_com_evsanix_datacapture_barcode_find_feedback_package (string klass)
		{
			if (package_com_evsanix_datacapture_barcode_find_feedback_mappings == null) {
				package_com_evsanix_datacapture_barcode_find_feedback_mappings = new[] {
					"com/evsanix/datacapture/barcode/find/feedback/BarcodeFindFeedback:Evsanix.DataCapture.Barcode.Find.Feedback.Platform.Android.BarcodeFindFeedbackProxy",
				};
			}
			return Lookup (package_com_evsanix_datacapture_barcode_find_feedback_mappings, klass);
		}

		/// <summary>
		/// Serves find/ui. Like count/ui/view, its managed names use Find.UI with no
		/// Platform.Android segment. BarcodeFindView keeps its name, and BarcodeFindViewSettings
		/// becomes BarcodeFindViewSettingsProxy.
		/// </summary>
		static global::System.Type lookup_com_evsanix_datacapture_barcode_find_ui_package (string klass)
		{
			if (package_com_evsanix_datacapture_barcode_find_ui_mappings == null) {
				package_com_evsanix_datacapture_barcode_find_ui_mappings = new[] {
					"com/evsanix/datacapture/barcode/find/ui/BarcodeFindView:Evsanix.DataCapture.Barcode.Find.UI.BarcodeFindView",
					"com/evsanix/datacapture/barcode/find/ui/BarcodeFindViewSettings:Evsanix.DataCapture.Barcode.Find.UI.BarcodeFindViewSettingsProxy",
				};
			}
			return Lookup (package_com_evsanix_datacapture_barcode_find_ui_mappings, klass);
		}

		/// <summary>
		/// Serves pick/capture with ten entries. BarcodePickSelectItemActionCallbackKt keeps its
		/// Java simple name, while the other nine entries change it, mostly by adding Proxy.
		/// BarcodePickScanningListener$DefaultImpls precedes BarcodePickScanningSession because 'L'
		/// &lt; 'S'.
		/// </summary>
		static global::System.Type lookup_com_evsanix_datacapture_barcode_pick_capture_package (string klass)
		{
			if (package_com_evsanix_datacapture_barcode_pick_capture_mappings == null) {
				package_com_evsanix_datacapture_barcode_pick_capture_mappings = new[] {
					"com/evsanix/datacapture/barcode/pick/capture/BarcodePick:Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.BarcodePickProxy",
					"com/evsanix/datacapture/barcode/pick/capture/BarcodePickAction:Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.BarcodePickActionProxy",
					"com/evsanix/datacapture/barcode/pick/capture/BarcodePickActionCallback:Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.BarcodePickActionCallbackProxy",
					"com/evsanix/datacapture/barcode/pick/capture/BarcodePickListener$DefaultImpls:Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.IBarcodePickListenerProxy/DefaultImpls",
					"com/evsanix/datacapture/barcode/pick/capture/BarcodePickScanningListener$DefaultImpls:Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.IBarcodePickScanningListenerProxy/DefaultImpls",
					"com/evsanix/datacapture/barcode/pick/capture/BarcodePickScanningSession:Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.BarcodePickScanningSessionProxy",
					"com/evsanix/datacapture/barcode/pick/capture/BarcodePickSelectItemActionCallbackKt:Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.BarcodePickSelectItemActionCallbackKt",
					"com/evsanix/datacapture/barcode/pick/capture/BarcodePickSession:Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.BarcodePickSessionProxy",
					"com/evsanix/datacapture/barcode/pick/capture/BarcodePickSettings:Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.BarcodePickSettingsProxy",
					"com/evsanix/datacapture/barcode/pick/capture/BarcodePickState:Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android.BarcodePickStateProxy",
				};
			}
			// Any pick/capture class not named above yields null through Lookup.
			return Lookup (package_com_evsanix_datacapture_barcode_pick_capture_mappings, klass);
		}

		/// <summary>
		/// Serves pick/data. All four managed names add the Proxy suffix, for example
		/// BarcodePickProduct mapping to
		/// Evsanix.DataCapture.Barcode.Pick.Data.Platform.Android.BarcodePickProductProxy.
		/// </summary>
		static global::System.Type lookup_com_evsanix_datacapture_barcode_pick_data_package (string klass)
		{
			if (package_com_evsanix_datacapture_barcode_pick_data_mappings == null) {
				package_com_evsanix_datacapture_barcode_pick_data_mappings = new[] {
					"com/evsanix/datacapture/barcode/pick/data/BarcodePickAsyncMapperProductProvider:Evsanix.DataCapture.Barcode.Pick.Data.Platform.Android.BarcodePickAsyncMapperProductProviderProxy",
					"com/evsanix/datacapture/barcode/pick/data/BarcodePickProduct:Evsanix.DataCapture.Barcode.Pick.Data.Platform.Android.BarcodePickProductProxy",
					"com/evsanix/datacapture/barcode/pick/data/BarcodePickProductProviderCallback:Evsanix.DataCapture.Barcode.Pick.Data.Platform.Android.BarcodePickProductProviderCallbackProxy",
					"com/evsanix/datacapture/barcode/pick/data/BarcodePickProductProviderCallbackItem:Evsanix.DataCapture.Barcode.Pick.Data.Platform.Android.BarcodePickProductProviderCallbackItemProxy",
				};
			}
			return Lookup (package_com_evsanix_datacapture_barcode_pick_data_mappings, klass);
		}

		/// <summary>
		/// Serves pick/ui with 18 entries under Pick.UI, with no Platform.Android segment. Nested
		/// names differ in suffix: BarcodePickStatusIconStyle$BarcodePickStatusIconStyleWithColors
		/// maps to BarcodePickStatusIconStyleProxy/BarcodePickStatusIconStyleWithColorsProxy, but
		/// BarcodePickViewHighlightStyle$Dot maps to BarcodePickViewHighlightStyleProxy/Dot.
		/// </summary>
		static global::System.Type lookup_com_evsanix_datacapture_barcode_pick_ui_package (string klass)
		{
			if (package_com_evsanix_datacapture_barcode_pick_ui_mappings == null) {
				package_com_evsanix_datacapture_barcode_pick_ui_mappings = new[] {
					"com/evsanix/datacapture/barcode/pick/ui/A:Evsanix.DataCapture.Barcode.Pick.UI.A",
					"com/evsanix/datacapture/barcode/pick/ui/BarcodePickIconStyle:Evsanix.DataCapture.Barcode.Pick.UI.BarcodePickIconStyleProxy",
					"com/evsanix/datacapture/barcode/pick/ui/BarcodePickIconStyle$WhenMappings:Evsanix.DataCapture.Barcode.Pick.UI.BarcodePickIconStyleProxy/WhenMappings",
					"com/evsanix/datacapture/barcode/pick/ui/BarcodePickStatusIconSettings:Evsanix.DataCapture.Barcode.Pick.UI.BarcodePickStatusIconSettings",
					"com/evsanix/datacapture/barcode/pick/ui/BarcodePickStatusIconStyle:Evsanix.DataCapture.Barcode.Pick.UI.BarcodePickStatusIconStyleProxy",
					"com/evsanix/datacapture/barcode/pick/ui/BarcodePickStatusIconStyle$BarcodePickStatusIconStyleWithColors:Evsanix.DataCapture.Barcode.Pick.UI.BarcodePickStatusIconStyleProxy/BarcodePickStatusIconStyleWithColorsProxy",
					"com/evsanix/datacapture/barcode/pick/ui/BarcodePickStatusIconStyle$BarcodePickStatusIconStyleWithIcon:Evsanix.DataCapture.Barcode.Pick.UI.BarcodePickStatusIconStyleProxy/BarcodePickStatusIconStyleWithIconProxy",
					"com/evsanix/datacapture/barcode/pick/ui/BarcodePickView:Evsanix.DataCapture.Barcode.Pick.UI.BarcodePickView",
					"com/evsanix/datacapture/barcode/pick/ui/BarcodePickViewHighlightStyle$CustomView:Evsanix.DataCapture.Barcode.Pick.UI.BarcodePickViewHighlightStyleProxy/CustomView",
					"com/evsanix/datacapture/barcode/pick/ui/BarcodePickViewHighlightStyle$Dot:Evsanix.DataCapture.Barcode.Pick.UI.BarcodePickViewHighlightStyleProxy/Dot",
					"com/evsanix/datacapture/barcode/pick/ui/BarcodePickViewHighlightStyle$DotWithIcons:Evsanix.DataCapture.Barcode.Pick.UI.BarcodePickViewHighlightStyleProxy/DotWithIcons",
					"com/evsanix/datacapture/barcode/pick/ui/BarcodePickViewHighlightStyle$Rectangular:Evsanix.DataCapture.Barcode.Pick.UI.BarcodePickViewHighlightStyleProxy/Rectangular",
					"com/evsanix/datacapture/barcode/pick/ui/BarcodePickViewHighlightStyle$RectangularWithIcons:Evsanix.DataCapture.Barcode.Pick.UI.BarcodePickViewHighlightStyleProxy/RectangularWithIcons",
					"com/evsanix/datacapture/barcode/pick/ui/BarcodePickViewHighlightStyleCustomViewResponse:Evsanix.DataCapture.Barcode.Pick.UI.BarcodePickViewHighlightStyleCustomViewResponseProxy",
					"com/evsanix/datacapture/barcode/pick/ui/BarcodePickViewHighlightStyleRequest:Evsanix.DataCapture.Barcode.Pick.UI.BarcodePickViewHighlightStyleRequestProxy",
					"com/evsanix/datacapture/barcode/pick/ui/BarcodePickViewHighlightStyleResponse:Evsanix.DataCapture.Barcode.Pick.UI.BarcodePickViewHighlightStyleResponseProxy",
					"com/evsanix/datacapture/barcode/pick/ui/BarcodePickViewListener$DefaultImpls:Evsanix.DataCapture.Barcode.Pick.UI.IBarcodePickViewListenerProxy/DefaultImpls",
					"com/evsanix/datacapture/barcode/pick/ui/BarcodePickViewSettings:Evsanix.DataCapture.Barcode.Pick.UI.BarcodePickViewSettingsProxy",
				};
			}
			// Returns the managed type for one of the 18 listed names, or null for any other.
			return Lookup (package_com_evsanix_datacapture_barcode_pick_ui_mappings, klass);
		}

		/// <summary>
		/// Serves selection/capture with 13 entries. The behavior types
		/// BarcodeSelectionAimerBehavior, BarcodeSelectionFreezeBehavior and
		/// BarcodeSelectionTapBehavior keep their Java names, and BarcodeSelectionAimerSelectionKt
		/// keeps its name as well. Most other entries add Proxy.
		/// </summary>
		static global::System.Type lookup_com_evsanix_datacapture_barcode_selection_capture_package (string klass)
		{
			if (package_com_evsanix_datacapture_barcode_selection_capture_mappings == null) {
				package_com_evsanix_datacapture_barcode_selection_capture_mappings = new[] {
					"com/evsanix/datacapture/barcode/selection/capture/BarcodeSelection:Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android.BarcodeSelectionProxy",
					"com/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionAimerBehavior:Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android.BarcodeSelectionAimerBehavior",
					"com/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionAimerSelection:Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android.BarcodeSelectionAimerSelectionProxy",
					"com/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionAimerSelectionKt:Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android.BarcodeSelectionAimerSelectionKt",
					"com/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionAutoSelectionStrategy:Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android.BarcodeSelectionAutoSelectionStrategyProxy",
					"com/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionFreezeBehavior:Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android.BarcodeSelectionFreezeBehavior",
					"com/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionLicenseInfo:Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android.BarcodeSelectionLicenseInfoProxy",
					"com/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionListener$DefaultImpls:Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android.IBarcodeSelectionListenerProxy/DefaultImpls",
					"com/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionManualSelectionStrategy:Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android.BarcodeSelectionManualSelectionStrategyProxy",
					"com/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionSession:Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android.BarcodeSelectionSessionProxy",
					"com/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionSettings:Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android.BarcodeSelectionSettingsProxy",
					"com/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionTapBehavior:Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android.BarcodeSelectionTapBehavior",
					"com/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionTapSelection:Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android.BarcodeSelectionTapSelectionProxy",
				};
			}
			// A selection/capture name outside the 13 entries returns null.
			return Lookup (package_com_evsanix_datacapture_barcode_selection_capture_mappings, klass);
		}

		/// <summary>
		/// Serves selection/feedback with one entry. BarcodeSelectionFeedback maps to
		/// Evsanix.DataCapture.Barcode.Selection.Feedback.Platform.Android.BarcodeSelectionFeedbackProxy.
		/// </summary>
		static global::System.Type lookup_com_evsanix_datacapture_barcode_selection_feedback_package (string klass)
		{
			if (package_com_evsanix_datacapture_barcode_selection_feedback_mappings == null) {
				package_com_evsanix_datacapture_barcode_selection_feedback_mappings = new[] {
					"com/evsanix/datacapture/barcode/selection/feedback/BarcodeSelectionFeedback:Evsanix.DataCapture.Barcode.Selection.Feedback.Platform.Android.BarcodeSelectionFeedbackProxy",
				};
			}
			return Lookup (package_com_evsanix_datacapture_barcode_selection_feedback_mappings, klass);
		}

		/// <summary>
		/// Serves selection/ui/overlay with two entries. BarcodeSelectionBasicOverlay gets Proxy,
		/// while BarcodeSelectionBasicOverlayStyle keeps its Java simple name.
		/// </summary>
		static global::System.Type lookup_com_evsanix_datacapture_barcode_selection_ui_overlay_package (string klass)
		{
			if (package_com_evsanix_datacapture_barcode_selection_ui_overlay_mappings == null) {
				package_com_evsanix_datacapture_barcode_selection_ui_overlay_mappings = new[] {
					"com/evsanix/datacapture/barcode/selection/ui/overlay/BarcodeSelectionBasicOverlay:Evsanix.DataCapture.Barcode.Selection.UI.Overlay.Platform.Android.BarcodeSelectionBasicOverlayProxy",
					"com/evsanix/datacapture/barcode/selection/ui/overlay/BarcodeSelectionBasicOverlayStyle:Evsanix.DataCapture.Barcode.Selection.UI.Overlay.Platform.Android.BarcodeSelectionBasicOverlayStyle",
				};
			}
			return Lookup (package_com_evsanix_datacapture_barcode_selection_ui_overlay_mappings, klass);
		}

		/// <summary>
		/// Serves spark/capture with seven entries. SparkScanLicenseInfo maps to
		/// SparkScanLicenseInfoProxy, and both listener DefaultImpls entries use the
		/// I…Proxy/DefaultImpls form, for example ISparkScanViewUiListenerProxy/DefaultImpls.
		/// </summary>
		static global::System.Type lookup_com_evsanix_datacapture_barcode_spark_capture_package (string klass)
		{
			if (package_com_evsanix_datacapture_barcode_spark_capture_mappings == null) {
				package_com_evsanix_datacapture_barcode_spark_capture_mappings = new[] {
					"com/evsanix/datacapture/barcode/spark/capture/SparkScan:Evsanix.DataCapture.Barcode.Spark.Capture.Platform.Android.SparkScanProxy",
					"com/evsanix/datacapture/barcode/spark/capture/SparkScanLicenseInfo:Evsanix.DataCapture.Barcode.Spark.Capture.Platform.Android.SparkScanLicenseInfoProxy",
					"com/evsanix/datacapture/barcode/spark/capture/SparkScanListener$DefaultImpls:Evsanix.DataCapture.Barcode.Spark.Capture.Platform.Android.ISparkScanListenerProxy/DefaultImpls",
					"com/evsanix/datacapture/barcode/spark/capture/SparkScanSession:Evsanix.DataCapture.Barcode.Spark.Capture.Platform.Android.SparkScanSessionProxy",
					"com/evsanix/datacapture/barcode/spark/capture/SparkScanSettings:Evsanix.DataCapture.Barcode.Spark.Capture.Platform.Android.SparkScanSettingsProxy",
					"com/evsanix/datacapture/barcode/spark/capture/SparkScanViewDefaults:Evsanix.DataCapture.Barcode.Spark.Capture.Platform.Android.SparkScanViewDefaultsProxy",
					"com/evsanix/datacapture/barcode/spark/capture/SparkScanViewUiListener$DefaultImpls:Evsanix.DataCapture.Barcode.Spark.Capture.Platform.Android.ISparkScanViewUiListenerProxy/DefaultImpls",
				};
			}
			return Lookup (package_com_evsanix_datacapture_barcode_spark_capture_mappings, klass);
		}

		/// <summary>
		/// Serves spark/feedback. Nested names are not treated the same way:
		/// SparkScanBarcodeFeedback$Error maps to SparkScanBarcodeFeedbackProxy/ErrorProxy, whereas
		/// SparkScanViewFeedback$Error maps to SparkScanViewFeedbackProxy/Error. Each right side
		/// has to be copied exactly.
		/// </summary>
		static global::System.Type lookup_com_evsanix_datacapture_barcode_spark_feedback_package (string klass)
		{
			if (package_com_evsanix_datacapture_barcode_spark_feedback_mappings == null) {
				package_com_evsanix_datacapture_barcode_spark_feedback_mappings = new[] {
					"com/evsanix/datacapture/barcode/spark/feedback/SparkScanBarcodeFeedback:Evsanix.DataCapture.Barcode.Spark.Feedback.Platform.Android.SparkScanBarcodeFeedbackProxy",
					"com/evsanix/datacapture/barcode/spark/feedback/SparkScanBarcodeFeedback$Error:Evsanix.DataCapture.Barcode.Spark.Feedback.Platform.Android.SparkScanBarcodeFeedbackProxy/ErrorProxy",
					"com/evsanix/datacapture/barcode/spark/feedback/SparkScanBarcodeFeedback$Success:Evsanix.DataCapture.Barcode.Spark.Feedback.Platform.Android.SparkScanBarcodeFeedbackProxy/SuccessProxy",
					"com/evsanix/datacapture/barcode/spark/feedback/SparkScanFeedback:Evsanix.DataCapture.Barcode.Spark.Feedback.Platform.Android.SparkScanFeedbackProxy",
					"com/evsanix/datacapture/barcode/spark/feedback/SparkScanViewFeedback:Evsanix.DataCapture.Barcode.Spark.Feedback.Platform.Android.SparkScanViewFeedbackProxy",
					"com/evsanix/datacapture/barcode/spark/feedback/SparkScanViewFeedback$Error:Evsanix.DataCapture.Barcode.Spark.Feedback.Platform.Android.SparkScanViewFeedbackProxy/Error",
					"com/evsanix/datacapture/barcode/spark/feedback/SparkScanViewFeedback$Success:Evsanix.DataCapture.Barcode.Spark.Feedback.Platform.Android.SparkScanViewFeedbackProxy/Success",
				};
			}
			// Returns null for any spark/feedback class outside the seven entries.
			return Lookup (package_com_evsanix_datacapture_barcode_spark_feedback_mappings, klass);
		}

		/// <summary>
		/// Serves spark/ui with 16 entries under Spark.UI, with no Platform.Android segment. For
		/// example, SparkScanScanningMode$Default maps to SparkScanScanningModeProxy/Default, and
		/// SparkScanView keeps its Java simple name.
		/// </summary>
		static global::System.Type lookup_com_evsanix_datacapture_barcode_spark_ui_package (string klass)
		{
			if (package_com_evsanix_datacapture_barcode_spark_ui_mappings == null) {
				package_com_evsanix_datacapture_barcode_spark_ui_mappings = new[] {
					"com/evsanix/datacapture/barcode/spark/ui/SparkScanCoordinatorLayout:Evsanix.DataCapture.Barcode.Spark.UI.SparkScanCoordinatorLayout",
					"com/evsanix/datacapture/barcode/spark/ui/SparkScanPreviewBehavior:Evsanix.DataCapture.Barcode.Spark.UI.SparkScanPreviewBehaviorProxy",
					"com/evsanix/datacapture/barcode/spark/ui/SparkScanPreviewBehavior$Companion:Evsanix.DataCapture.Barcode.Spark.UI.SparkScanPreviewBehaviorProxy/Companion",
					"com/evsanix/datacapture/barcode/spark/ui/SparkScanPreviewBehavior$Companion$WhenMappings:Evsanix.DataCapture.Barcode.Spark.UI.SparkScanPreviewBehaviorProxy/Companion/WhenMappings",
					"com/evsanix/datacapture/barcode/spark/ui/SparkScanScanningBehavior:Evsanix.DataCapture.Barcode.Spark.UI.SparkScanScanningBehaviorProxy",
					"com/evsanix/datacapture/barcode/spark/ui/SparkScanScanningBehavior$Companion:Evsanix.DataCapture.Barcode.Spark.UI.SparkScanScanningBehaviorProxy/Companion",
					"com/evsanix/datacapture/barcode/spark/ui/SparkScanScanningBehavior$Companion$WhenMappings:Evsanix.DataCapture.Barcode.Spark.UI.SparkScanScanningBehaviorProxy/Companion/WhenMappings",
					"com/evsanix/datacapture/barcode/spark/ui/SparkScanScanningMode:Evsanix.DataCapture.Barcode.Spark.UI.SparkScanScanningModeProxy",
					"com/evsanix/datacapture/barcode/spark/ui/SparkScanScanningMode$Default:Evsanix.DataCapture.Barcode.Spark.UI.SparkScanScanningModeProxy/Default",
					"com/evsanix/datacapture/barcode/spark/ui/SparkScanScanningMode$Target:Evsanix.DataCapture.Barcode.Spark.UI.SparkScanScanningModeProxy/Target",
					"com/evsanix/datacapture/barcode/spark/ui/SparkScanScanningModeKt:Evsanix.DataCapture.Barcode.Spark.UI.SparkScanScanningModeKt",
					"com/evsanix/datacapture/barcode/spark/ui/SparkScanScanningPrecision:Evsanix.DataCapture.Barcode.Spark.UI.SparkScanScanningPrecisionProxy",
					"com/evsanix/datacapture/barcode/spark/ui/SparkScanToastSettings:Evsanix.DataCapture.Barcode.Spark.UI.SparkScanToastSettingsProxy",
					"com/evsanix/datacapture/barcode/spark/ui/SparkScanView:Evsanix.DataCapture.Barcode.Spark.UI.SparkScanView",
					"com/evsanix/datacapture/barcode/spark/ui/SparkScanViewHandMode:Evsanix.DataCapture.Barcode.Spark.UI.SparkScanViewHandModeProxy",
					"com/evsanix/datacapture/barcode/spark/ui/SparkScanViewSettings:Evsanix.DataCapture.Barcode.Spark.UI.SparkScanViewSettingsProxy",
				};
			}
			return Lookup (package_com_evsanix_datacapture_barcode_spark_ui_mappings, klass);
		}

		/// <summary>
		/// Serves tracking/capture with six entries. BarcodeTrackingLicenseInfo keeps its Java
		/// simple name, unlike the Proxy-suffixed license info types in the spark and selection
		/// tables.
		/// </summary>
		static global::System.Type lookup_com_evsanix_datacapture_barcode_tracking_capture_package (string klass)
		{
			if (package_com_evsanix_datacapture_barcode_tracking_capture_mappings == null) {
				package_com_evsanix_datacapture_barcode_tracking_capture_mappings = new[] {
					"com/evsanix/datacapture/barcode/tracking/capture/BarcodeTracking:Evsanix.DataCapture.Barcode.Tracking.Capture.Platform.Android.BarcodeTrackingProxy",
					"com/evsanix/datacapture/barcode/tracking/capture/BarcodeTrackingLicenseInfo:Evsanix.DataCapture.Barcode.Tracking.Capture.Platform.Android.BarcodeTrackingLicenseInfo",
					"com/evsanix/datacapture/barcode/tracking/capture/BarcodeTrackingListener$DefaultImpls:Evsanix.DataCapture.Barcode.Tracking.Capture.Platform.Android.IBarcodeTrackingListenerProxy/DefaultImpls",
					"com/evsanix/datacapture/barcode/tracking/capture/BarcodeTrackingScenario:Evsanix.DataCapture.Barcode.Tracking.Capture.Platform.Android.BarcodeTrackingScenario",
					"com/evsanix/datacapture/barcode/tracking/capture/BarcodeTrackingSession:Evsanix.DataCapture.Barcode.Tracking.Capture.Platform.Android.BarcodeTrackingSessionProxy",
					"com/evsanix/datacapture/barcode/tracking/capture/BarcodeTrackingSettings:Evsanix.DataCapture.Barcode.Tracking.Capture.Platform.Android.BarcodeTrackingSettingsProxy",
				};
			}
			return Lookup (package_com_evsanix_datacapture_barcode_tracking_capture_mappings, klass);
		}

		/// <summary>
		/// Serves tracking/data with one entry. TrackedBarcode maps to
		/// Evsanix.DataCapture.Barcode.Tracking.Data.Platform.Android.TrackedBarcodeProxy.
		/// </summary>
		static global::System.Type lookup_com_evsanix_datacapture_barcode_tracking_data_package (string klass)
		{
			if (package_com_evsanix_datacapture_barcode_tracking_data_mappings == null) {
				package_com_evsanix_datacapture_barcode_tracking_data_mappings = new[] {
					"com/evsanix/datacapture/barcode/tracking/data/TrackedBarcode:Evsanix.DataCapture.Barcode.Tracking.Data.Platform.Android.TrackedBarcodeProxy",
				};
			}
			return Lookup (package_com_evsanix_datacapture_barcode_tracking_data_mappings, klass);
		}

		/// <summary>
		/// Serves tracking/ui/overlay. For example, BarcodeTrackingBasicOverlayStyleKt$WhenMappings
		/// maps to BarcodeTrackingBasicOverlayStyleKt/WhenMappings, keeping both the outer and
		/// nested names unchanged.
		/// </summary>
		static global::System.Type lookup_com_evsanix_datacapture_barcode_tracking_ui_overlay_package (string klass)
		{
			if (package_com_evsanix_datacapture_barcode_tracking_ui_overlay_mappings == null) {
				package_com_evsanix_datacapture_barcode_tracking_ui_overlay_mappings = new[] {
					"com/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingAdvancedOverlay:Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.Platform.Android.BarcodeTrackingAdvancedOverlayProxy",
					"com/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingBasicOverlay:Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.Platform.Android.BarcodeTrackingBasicOverlayProxy",
					"com/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingBasicOverlayListener$DefaultImpls:Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.Platform.Android.IBarcodeTrackingBasicOverlayListenerProxy/DefaultImpls",
					"com/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingBasicOverlayStyle:Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.Platform.Android.BarcodeTrackingBasicOverlayStyle",
					"com/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingBasicOverlayStyleKt:Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.Platform.Android.BarcodeTrackingBasicOverlayStyleKt",
					"com/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingBasicOverlayStyleKt$WhenMappings:Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.Platform.Android.BarcodeTrackingBasicOverlayStyleKt/WhenMappings",
				};
			}
			// Any tracking overlay name not listed yields null.
			return Lookup (package_com_evsanix_datacapture_barcode_tracking_ui_overlay_mappings, klass);
		}

		/// <summary>
		/// Serves the last package registered in RegisterPackages. For example, the Java name
		/// ending ui/overlay/BarcodeCaptureOverlay maps to
		/// Evsanix.DataCapture.Barcode.UI.Overlay.Platform.Android.BarcodeCaptureOverlayProxy.
		/// </summary>
		static global::System.Type lookup_com_evsanix_datacapture_barcode_ui_overlay_package (string klass)
		{
			if (package_com_evsanix_datacapture_barcode_ui_overlay_mappings == null) {
				// Holds the overlay types of the plain capture feature. The filter, selection and
				// tracking overlays have their own packages and tables above. A class is added
				// here only if its Java path is exactly
				// com/evsanix/datacapture/barcode/ui/overlay.
				package_com_evsanix_datacapture_barcode_ui_overlay_mappings = new[] {
					"com/evsanix/datacapture/barcode/ui/overlay/BarcodeCaptureOverlay:Evsanix.DataCapture.Barcode.UI.Overlay.Platform.Android.BarcodeCaptureOverlayProxy",
					"com/evsanix/datacapture/barcode/ui/overlay/BarcodeCaptureOverlayStyle:Evsanix.DataCapture.Barcode.UI.Overlay.Platform.Android.BarcodeCaptureOverlayStyle",
					"com/evsanix/datacapture/barcode/ui/overlay/BarcodeCaptureOverlayStyleKt:Evsanix.DataCapture.Barcode.UI.Overlay.Platform.Android.BarcodeCaptureOverlayStyleKt",
					"com/evsanix/datacapture/barcode/ui/overlay/BarcodeCaptureOverlayStyleKt$WhenMappings:Evsanix.DataCapture.Barcode.UI.Overlay.Platform.Android.BarcodeCaptureOverlayStyleKt/WhenMappings",
					"com/evsanix/datacapture/barcode/ui/overlay/NativeBarcodeCaptureOverlayStyle:Evsanix.DataCapture.Barcode.UI.Overlay.Platform.Android.NativeBarcodeCaptureOverlayStyle",
				};
			}
			// Returns the managed type for one of the five overlay names, or null for any other.
			return Lookup (package_com_evsanix_datacapture_barcode_ui_overlay_mappings, klass);
		}
	}
}
