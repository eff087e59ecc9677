/*
 * Resolves Java class names in the com/evsanix/datacapture/core packages to managed wrapper types
 * for the Android interop type manager. RegisterPackages gives TypeManager twenty package paths,
 * paired by index with twenty lookup functions. When TypeManager needs a managed type for a Java
 * class in one of those packages, it calls the matching function with the class name. That
 * function fills its package's static table on first use, then passes the table and the name to
 * Lookup. Lookup gets the managed type name from TypeManager.LookupTypeMapping and turns it into a
 * Type with Type.GetType. The lookup functions are private and are reached only through the
 * delegates handed over in RegisterPackages, so nothing here is looked up before that call.
 */
using System;
using Android.Runtime;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;

namespace Java.Interop {
	/// <summary>
	/// Maps Java package names to lookup functions that resolve a Java class name to its managed
	/// wrapper type. Each package's table is built only on its first lookup, so packages that are
	/// never queried never allocate their strings.
	/// </summary>
	internal class __TypeRegistrations {
		/// <summary>
		/// One field per package holds that package's table. Each stays null until its lookup
		/// function first runs and is never cleared afterwards.
		/// </summary>
		static string[] package_com_evsanix_datacapture_core_area_mappings;
		/// <summary>
		/// Like the area field above, this field is read and assigned only inside the lookup
		/// function with the matching package name. Lookup and RegisterPackages never touch any
		/// field directly; they receive the array as an argument or not at all.
		/// </summary>
		static string[] package_com_evsanix_datacapture_core_capture_mappings;
		/// <summary>
		/// This table serves the common/buffer package, which TypeManager treats as a package of
		/// its own even though its path starts with the path of the common package on the next
		/// line. A buffer class is never looked up in the common table.
		/// </summary>
		static string[] package_com_evsanix_datacapture_core_common_buffer_mappings;
		static string[] package_com_evsanix_datacapture_core_common_mappings;
		static string[] package_com_evsanix_datacapture_core_common_feedback_mappings;
		static string[] package_com_evsanix_datacapture_core_common_geometry_mappings;
		static string[] package_com_evsanix_datacapture_core_common_graphic_mappings;
		static string[] package_com_evsanix_datacapture_core_data_mappings;
		/// <summary>
		/// Both internal/sdk tables map Kotlin companion classes into a Com.Evsanix.Datacapture
		/// namespace rather than the Evsanix.DataCapture one used by most other packages. So the
		/// managed half of an entry cannot be derived from the Java path by a fixed rule and must
		/// be written out.
		/// </summary>
		static string[] package_com_evsanix_datacapture_core_internal_sdk_battery_mappings;
		static string[] package_com_evsanix_datacapture_core_internal_sdk_init_mappings;
		static string[] package_com_evsanix_datacapture_core_license_mappings;
		static string[] package_com_evsanix_datacapture_core_source_mappings;
		/// <summary>
		/// The time table also points into a different managed namespace, one containing
		/// Internal.Sdk.Time, although the Java package is core/time with no internal segment.
		/// </summary>
		static string[] package_com_evsanix_datacapture_core_time_mappings;
		static string[] package_com_evsanix_datacapture_core_ui_control_mappings;
		static string[] package_com_evsanix_datacapture_core_ui_mappings;
		static string[] package_com_evsanix_datacapture_core_ui_gesture_mappings;
		static string[] package_com_evsanix_datacapture_core_ui_orientation_mappings;
		static string[] package_com_evsanix_datacapture_core_ui_overlay_mappings;
		static string[] package_com_evsanix_datacapture_core_ui_style_mappings;
		/// <summary>
		/// The viewfinder table is the third largest here, with sixteen entries once built.
		/// Geometry has nineteen and source has eighteen.
		/// </summary>
		static string[] package_com_evsanix_datacapture_core_ui_viewfinder_mappings;

		/// <summary>
		/// The two arrays passed to TypeManager.RegisterPackages are paired by index. Package name
		/// i is served by lookup function i, so adding, removing or reordering an entry in one
		/// array without the same change in the other sends class names to the wrong table.
		/// </summary>
		public static void RegisterPackages ()
		{
			// Package names here use slash separators with no trailing slash, which is the same
			// form as the prefix of each mapping entry. Here "com/evsanix/datacapture/core/common"
			// and ".../common/buffer" are registered as separate packages, and a class belongs to
			// the one whose path matches it exactly.
			TypeManager.RegisterPackages (
					new [] {
						"com/evsanix/datacapture/core/area",
						"com/evsanix/datacapture/core/capture",
						"com/evsanix/datacapture/core/common/buffer",
						"com/evsanix/datacapture/core/common",
						"com/evsanix/datacapture/core/common/feedback",
						"com/evsanix/datacapture/core/common/geometry",
						"com/evsanix/datacapture/core/common/graphic",
						"com/evsanix/datacapture/core/data",
						"com/evsanix/datacapture/core/internal/sdk/battery",
						"com/evsanix/datacapture/core/internal/sdk/init",
						"com/evsanix/datacapture/core/license",
						"com/evsanix/datacapture/core/source",
						"com/evsanix/datacapture/core/time",
						"com/evsanix/datacapture/core/ui/control",
						"com/evsanix/datacapture/core/ui",
						"com/evsanix/datacapture/core/ui/gesture",
						"com/evsanix/datacapture/core/ui/orientation",
						"com/evsanix/datacapture/core/ui/overlay",
						"com/evsanix/datacapture/core/ui/style",
						"com/evsanix/datacapture/core/ui/viewfinder"
					},
					new System.Converter<string, Type> [] {
						lookup_com_evsanix_datacapture_core_area_package, 
						lookup_com_evsanix_datacapture_core_capture_package, 
						lookup_com_evsanix_datacapture_core_common_buffer_package, 
						lookup_com_evsanix_datacapture_core_common_package, 
						lookup_com_evsanix_datacapture_core_common_feedback_package, 
						lookup_com_evsanix_datacapture_core_common_geometry_package, 
						lookup_com_evsanix_datacapture_core_common_graphic_package, 
						lookup_com_evsanix_datacapture_core_data_package, 
						lookup_com_evsanix_datacapture_core_internal_sdk_battery_package, 
						lookup_com_evsanix_datacapture_core_internal_sdk_init_package, 
						lookup_com_evsanix_datacapture_core_license_package, 
						lookup_com_evsanix_datacapture_core_source_package, 
						lookup_com_evsanix_datacapture_core_time_package, 
						lookup_com_evsanix_datacapture_core_ui_control_package, 
						lookup_com_evsanix_datacapture_core_ui_package, 
						lookup_com_evsanix_datacapture_core_ui_gesture_package, 
						lookup_com_evsanix_datacapture_core_ui_orientation_package, 
						lookup_com_evsanix_datacapture_core_ui_overlay_package, 
						lookup_com_evsanix_datacapture_core_ui_style_package, 
						lookup_com_evsanix_datacapture_core_ui_viewfinder_package
					}
			);
		}

		/// <summary>
		/// The managed type is resolved by name at run time through Type.GetType. The trimmer
		/// cannot see that dependency, and the IL2057 warning is suppressed here rather than
		/// resolved.
		/// </summary>
		[UnconditionalSuppressMessage ("Trimming", "IL2057")]
		static Type Lookup (string[] mappings, string javaType)
		{
			// A null result means the Java class is not listed in this package's table. Null is
			// passed on unchanged, so callers must treat it as "no managed wrapper known" rather
			// than as an error.
			var type = TypeManager.LookupTypeMapping (mappings, javaType);
			// Only a listed Java class reaches Type.GetType. An unlisted one returns here without
			// any reflection call. The string in type is the managed half of the matched entry,
			// the text after the colon.
			if (type == null)
				return null;
			// Type.GetType receives only the managed type name, with no assembly name. If the name
			// cannot be resolved from here, the result is null rather than an exception.
			return Type.GetType (type);
		}

		/// <summary>
		/// This is the entry point for the area package once RegisterPackages has paired it with
		/// its path. Every later lookup function follows the same steps: check the field, fill it
		/// if null, delegate to Lookup. They differ only in the field they use and the entries they
		/// hold.
		/// </summary>
		static Type lookup_com_evsanix_datacapture_core_area_package (string klass)
		{
			// The table is filled lazily and without a lock. Two threads racing here would each
			// build an equal array and one would overwrite the other, which leaves the same
			// contents either way.
			if (package_com_evsanix_datacapture_core_area_mappings == null) {
				// Each entry has the form "javaClass:managedType", with the colon as the only
				// separator. For example
				// "com/evsanix/datacapture/core/area/RadiusLocationSelection" maps to
				// "...Area.Platform.Android.RadiusLocationSelectionProxy".
				package_com_evsanix_datacapture_core_area_mappings = new string[] {
					"com/evsanix/datacapture/core/area/RadiusLocationSelection:Evsanix.DataCapture.Core.Area.Platform.Android.RadiusLocationSelectionProxy",
					"com/evsanix/datacapture/core/area/RectangularLocationSelection:Evsanix.DataCapture.Core.Area.Platform.Android.RectangularLocationSelectionProxy",
				};
			}
			// After the first call the null check fails and the stored array is reused. Later
			// lookups in this package then cost only the search inside Lookup, with no new
			// allocation.
			return Lookup (package_com_evsanix_datacapture_core_area_mappings, klass);
		}

		/// <summary>
		/// The capture package holds six entries. Two of them are for DefaultImpls classes nested
		/// in Java listener interfaces, and the other four are plain classes mapped to Proxy types.
		/// </summary>
		static Type lookup_com_evsanix_datacapture_core_capture_package (string klass)
		{
			if (package_com_evsanix_datacapture_core_capture_mappings == null) {
				// A Java nested class is written with a dollar sign, as in
				// DataCaptureContextListener$DefaultImpls. Its managed name here uses a slash
				// before the nested name and has an I-prefixed interface proxy as the outer type.
				package_com_evsanix_datacapture_core_capture_mappings = new string[] {
					"com/evsanix/datacapture/core/capture/DataCaptureContext:Evsanix.DataCapture.Core.Capture.Platform.Android.DataCaptureContextProxy",
					"com/evsanix/datacapture/core/capture/DataCaptureContextBuilder:Evsanix.DataCapture.Core.Capture.Platform.Android.DataCaptureContextBuilderProxy",
					"com/evsanix/datacapture/core/capture/DataCaptureContextFrameListener$DefaultImpls:Evsanix.DataCapture.Core.Capture.Platform.Android.IDataCaptureContextFrameListenerProxy/DefaultImpls",
					"com/evsanix/datacapture/core/capture/DataCaptureContextListener$DefaultImpls:Evsanix.DataCapture.Core.Capture.Platform.Android.IDataCaptureContextListenerProxy/DefaultImpls",
					"com/evsanix/datacapture/core/capture/DataCaptureContextSettings:Evsanix.DataCapture.Core.Capture.Platform.Android.DataCaptureContextSettingsProxy",
					"com/evsanix/datacapture/core/capture/DataCaptureVersion:Evsanix.DataCapture.Core.Capture.Platform.Android.DataCaptureVersionProxy",
				};
			}
			// A null result here means no managed wrapper is known for the class. That is the
			// case, for example, for a capture class present on the Java side but absent from this
			// table.
			return Lookup (package_com_evsanix_datacapture_core_capture_mappings, klass);
		}

		/// <summary>
		/// The buffer package has a single entry. Any other class name passed here resolves to
		/// null.
		/// </summary>
		static Type lookup_com_evsanix_datacapture_core_common_buffer_package (string klass)
		{
			if (package_com_evsanix_datacapture_core_common_buffer_mappings == null) {
				package_com_evsanix_datacapture_core_common_buffer_mappings = new string[] {
					"com/evsanix/datacapture/core/common/buffer/EncodingRange:Evsanix.DataCapture.Core.Common.Buffer.Platform.Android.EncodingRangeProxy",
				};
			}
			// The one-element table still goes through the same Lookup call as the larger ones. No
			// shortcut compares the name directly.
			return Lookup (package_com_evsanix_datacapture_core_common_buffer_mappings, klass);
		}

		/// <summary>
		/// This is the common package table with two entries. Classes in the buffer, feedback,
		/// geometry and graphic subpackages are not here; each of those packages has its own table.
		/// </summary>
		static Type lookup_com_evsanix_datacapture_core_common_package (string klass)
		{
			if (package_com_evsanix_datacapture_core_common_mappings == null) {
				// Not every managed name ends in Proxy. ContextStatus maps to ContextStatusProxy,
				// but Direction maps to a managed type with the same bare name. Each suffix must
				// be copied exactly as listed.
				package_com_evsanix_datacapture_core_common_mappings = new string[] {
					"com/evsanix/datacapture/core/common/ContextStatus:Evsanix.DataCapture.Core.Common.Platform.Android.ContextStatusProxy",
					"com/evsanix/datacapture/core/common/Direction:Evsanix.DataCapture.Core.Common.Platform.Android.Direction",
				};
			}
			return Lookup (package_com_evsanix_datacapture_core_common_mappings, klass);
		}

		/// <summary>
		/// The feedback package has six classes. WaveFormVibration keeps its bare managed name,
		/// while the other five map to Proxy types.
		/// </summary>
		static Type lookup_com_evsanix_datacapture_core_common_feedback_package (string klass)
		{
			if (package_com_evsanix_datacapture_core_common_feedback_mappings == null) {
				package_com_evsanix_datacapture_core_common_feedback_mappings = new string[] {
					"com/evsanix/datacapture/core/common/feedback/AssetSound:Evsanix.DataCapture.Core.Common.Feedback.Platform.Android.AssetSoundProxy",
					"com/evsanix/datacapture/core/common/feedback/Feedback:Evsanix.DataCapture.Core.Common.Feedback.Platform.Android.FeedbackProxy",
					"com/evsanix/datacapture/core/common/feedback/ResourceSound:Evsanix.DataCapture.Core.Common.Feedback.Platform.Android.ResourceSoundProxy",
					"com/evsanix/datacapture/core/common/feedback/Sound:Evsanix.DataCapture.Core.Common.Feedback.Platform.Android.SoundProxy",
					"com/evsanix/datacapture/core/common/feedback/Vibration:Evsanix.DataCapture.Core.Common.Feedback.Platform.Android.VibrationProxy",
					"com/evsanix/datacapture/core/common/feedback/WaveFormVibration:Evsanix.DataCapture.Core.Common.Feedback.Platform.Android.WaveFormVibration",
				};
			}
			return Lookup (package_com_evsanix_datacapture_core_common_feedback_mappings, klass);
		}

		/// <summary>
		/// Geometry has the largest table in this file, with nineteen entries. Paired value and
		/// Deserializer classes, such as Point and PointDeserializer, each need an entry of their
		/// own.
		/// </summary>
		static Type lookup_com_evsanix_datacapture_core_common_geometry_package (string klass)
		{
			if (package_com_evsanix_datacapture_core_common_geometry_mappings == null) {
				// Entries appear in ordinal order of the Java name. "MarginsF" comes before
				// "MarginsWithUnit" because F sorts before W, and "Size2" comes before
				// "SizeWithAspect" because digits sort before uppercase letters. Placing a new
				// entry in this order keeps the table consistent with the others.
				package_com_evsanix_datacapture_core_common_geometry_mappings = new string[] {
					"com/evsanix/datacapture/core/common/geometry/Anchor:Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.Anchor",
					"com/evsanix/datacapture/core/common/geometry/AnchorDeserializer:Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.AnchorDeserializer",
					"com/evsanix/datacapture/core/common/geometry/FloatWithUnit:Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.FloatWithUnit",
					"com/evsanix/datacapture/core/common/geometry/MarginsF:Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.MarginsF",
					"com/evsanix/datacapture/core/common/geometry/MarginsWithUnit:Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.MarginsWithUnit",
					"com/evsanix/datacapture/core/common/geometry/MeasureUnit:Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.MeasureUnit",
					"com/evsanix/datacapture/core/common/geometry/Point:Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.Point",
					"com/evsanix/datacapture/core/common/geometry/PointDeserializer:Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.PointDeserializer",
					"com/evsanix/datacapture/core/common/geometry/PointWithUnit:Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.PointWithUnit",
					"com/evsanix/datacapture/core/common/geometry/PointWithUnitDeserializer:Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.PointWithUnitDeserializer",
					"com/evsanix/datacapture/core/common/geometry/Quadrilateral:Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.Quadrilateral",
					"com/evsanix/datacapture/core/common/geometry/QuadrilateralDeserializer:Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.QuadrilateralDeserializer",
					"com/evsanix/datacapture/core/common/geometry/Rect:Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.Rect",
					"com/evsanix/datacapture/core/common/geometry/RectWithUnit:Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.RectWithUnit",
					"com/evsanix/datacapture/core/common/geometry/Size2:Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.Size2",
					"com/evsanix/datacapture/core/common/geometry/SizeWithAspect:Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.SizeWithAspect",
					"com/evsanix/datacapture/core/common/geometry/SizeWithUnit:Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.SizeWithUnit",
					"com/evsanix/datacapture/core/common/geometry/SizeWithUnitAndAspect:Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.SizeWithUnitAndAspect",
					"com/evsanix/datacapture/core/common/geometry/SizingMode:Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.SizingMode",
				};
			}
			// A deserializer class is found only by its own full name. Looking up Point never
			// returns PointDeserializer, because each entry is matched on its whole Java half.
			return Lookup (package_com_evsanix_datacapture_core_common_geometry_mappings, klass);
		}

		/// <summary>
		/// The Java package is named graphic, but its managed types live in a Common.Graphics
		/// namespace. An entry copied from another table must have that segment adjusted by hand.
		/// </summary>
		static Type lookup_com_evsanix_datacapture_core_common_graphic_package (string klass)
		{
			if (package_com_evsanix_datacapture_core_common_graphic_mappings == null) {
				// ImageBuffer$WhenMappings comes straight after ImageBuffer because the dollar
				// sign sorts before every letter. That keeps an outer class ahead of its nested
				// classes in the same ordinal order used across all tables.
				package_com_evsanix_datacapture_core_common_graphic_mappings = new string[] {
					"com/evsanix/datacapture/core/common/graphic/Channel:Evsanix.DataCapture.Core.Common.Graphics.Platform.Android.Channel",
					"com/evsanix/datacapture/core/common/graphic/ImageBuffer:Evsanix.DataCapture.Core.Common.Graphics.Platform.Android.ImageBufferProxy",
					"com/evsanix/datacapture/core/common/graphic/ImageBuffer$WhenMappings:Evsanix.DataCapture.Core.Common.Graphics.Platform.Android.ImageBufferProxy/WhenMappings",
					"com/evsanix/datacapture/core/common/graphic/ImagePlane:Evsanix.DataCapture.Core.Common.Graphics.Platform.Android.ImagePlaneProxy",
				};
			}
			return Lookup (package_com_evsanix_datacapture_core_common_graphic_mappings, klass);
		}

		/// <summary>
		/// The data package maps a single class, Range, to RangeProxy.
		/// </summary>
		static Type lookup_com_evsanix_datacapture_core_data_package (string klass)
		{
			if (package_com_evsanix_datacapture_core_data_mappings == null) {
				package_com_evsanix_datacapture_core_data_mappings = new string[] {
					"com/evsanix/datacapture/core/data/Range:Evsanix.DataCapture.Core.Data.Platform.Android.RangeProxy",
				};
			}
			return Lookup (package_com_evsanix_datacapture_core_data_mappings, klass);
		}

		/// <summary>
		/// BatterySavingHandler$Companion maps to a Companion nested in an I-prefixed managed
		/// interface, not in a Proxy class. Only the companion is listed; the handler itself has no
		/// entry.
		/// </summary>
		static Type lookup_com_evsanix_datacapture_core_internal_sdk_battery_package (string klass)
		{
			if (package_com_evsanix_datacapture_core_internal_sdk_battery_mappings == null) {
				package_com_evsanix_datacapture_core_internal_sdk_battery_mappings = new string[] {
					"com/evsanix/datacapture/core/internal/sdk/battery/BatterySavingHandler$Companion:Com.Evsanix.Datacapture.Core.Internal.Sdk.Battery.IBatterySavingHandler/Companion",
				};
			}
			return Lookup (package_com_evsanix_datacapture_core_internal_sdk_battery_mappings, klass);
		}

		/// <summary>
		/// The init package lists two companion classes, one for LibraryLoader and one for
		/// LibraryLoaderInternal. Neither outer class is listed, so looking one up returns null.
		/// </summary>
		static Type lookup_com_evsanix_datacapture_core_internal_sdk_init_package (string klass)
		{
			if (package_com_evsanix_datacapture_core_internal_sdk_init_mappings == null) {
				package_com_evsanix_datacapture_core_internal_sdk_init_mappings = new string[] {
					"com/evsanix/datacapture/core/internal/sdk/init/LibraryLoader$Companion:Com.Evsanix.Datacapture.Core.Internal.Sdk.Init.ILibraryLoader/Companion",
					"com/evsanix/datacapture/core/internal/sdk/init/LibraryLoaderInternal$Companion:Com.Evsanix.Datacapture.Core.Internal.Sdk.Init.ILibraryLoaderInternal/Companion",
				};
			}
			return Lookup (package_com_evsanix_datacapture_core_internal_sdk_init_mappings, klass);
		}

		/// <summary>
		/// Expiration and its three nested variants, Available, NotAvailable and Perpetual, each
		/// need their own entry. Any other nested class of Expiration falls through to null even
		/// though its outer class is mapped.
		/// </summary>
		static Type lookup_com_evsanix_datacapture_core_license_package (string klass)
		{
			if (package_com_evsanix_datacapture_core_license_mappings == null) {
				package_com_evsanix_datacapture_core_license_mappings = new string[] {
					"com/evsanix/datacapture/core/license/Expiration:Evsanix.DataCapture.Core.License.Platform.Android.ExpirationProxy",
					"com/evsanix/datacapture/core/license/Expiration$Available:Evsanix.DataCapture.Core.License.Platform.Android.ExpirationProxy/Available",
					"com/evsanix/datacapture/core/license/Expiration$NotAvailable:Evsanix.DataCapture.Core.License.Platform.Android.ExpirationProxy/NotAvailable",
					"com/evsanix/datacapture/core/license/Expiration$Perpetual:Evsanix.DataCapture.Core.License.Platform.Android.ExpirationProxy/Perpetual",
					"com/evsanix/datacapture/core/license/LicenseInfo:Evsanix.DataCapture.Core.License.Platform.Android.LicenseInfoProxy",
					"com/evsanix/datacapture/core/license/LicenseInfo$WhenMappings:Evsanix.DataCapture.Core.License.Platform.Android.LicenseInfoProxy/WhenMappings",
				};
			}
			// Together with LicenseInfo and LicenseInfo$WhenMappings, the table holds six entries
			// before this lookup runs.
			return Lookup (package_com_evsanix_datacapture_core_license_mappings, klass);
		}

		/// <summary>
		/// The source package has eighteen entries. It mixes Proxy classes, bare-named managed
		/// types and their Deserializer companions, plus two DefaultImpls classes nested in
		/// interface proxies.
		/// </summary>
		static Type lookup_com_evsanix_datacapture_core_source_package (string klass)
		{
			if (package_com_evsanix_datacapture_core_source_mappings == null) {
				// BitmapFrameSource maps to ImageFrameSourceProxy, a managed name that does not
				// contain the Java class name. Matching on the Java half is therefore the only way
				// to reach it.
				package_com_evsanix_datacapture_core_source_mappings = new string[] {
					"com/evsanix/datacapture/core/source/BatterySavingMode:Evsanix.DataCapture.Core.Source.Platform.Android.BatterySavingMode",
					"com/evsanix/datacapture/core/source/BitmapFrameSource:Evsanix.DataCapture.Core.Source.Platform.Android.ImageFrameSourceProxy",
					"com/evsanix/datacapture/core/source/Camera:Evsanix.DataCapture.Core.Source.Platform.Android.CameraProxy",
					"com/evsanix/datacapture/core/source/CameraPosition:Evsanix.DataCapture.Core.Source.Platform.Android.CameraPosition",
					"com/evsanix/datacapture/core/source/CameraPositionDeserializer:Evsanix.DataCapture.Core.Source.Platform.Android.CameraPositionDeserializer",
					"com/evsanix/datacapture/core/source/CameraSettings:Evsanix.DataCapture.Core.Source.Platform.Android.CameraSettingsProxy",
					"com/evsanix/datacapture/core/source/FocusGestureStrategy:Evsanix.DataCapture.Core.Source.Platform.Android.FocusGestureStrategy",
					"com/evsanix/datacapture/core/source/FocusGestureStrategyDeserializer:Evsanix.DataCapture.Core.Source.Platform.Android.FocusGestureStrategyDeserializer",
					"com/evsanix/datacapture/core/source/FrameSource$DefaultImpls:Evsanix.DataCapture.Core.Source.Platform.Android.IFrameSourceProxy/DefaultImpls",
					"com/evsanix/datacapture/core/source/FrameSourceListener$DefaultImpls:Evsanix.DataCapture.Core.Source.Platform.Android.IFrameSourceListenerProxy/DefaultImpls",
					"com/evsanix/datacapture/core/source/FrameSourceState:Evsanix.DataCapture.Core.Source.Platform.Android.FrameSourceState",
					"com/evsanix/datacapture/core/source/FrameSourceStateDeserializer:Evsanix.DataCapture.Core.Source.Platform.Android.FrameSourceStateDeserializer",
					"com/evsanix/datacapture/core/source/ScanIntention:Evsanix.DataCapture.Core.Source.Platform.Android.ScanIntention",
					"com/evsanix/datacapture/core/source/SequenceFrameSource:Evsanix.DataCapture.Core.Source.Platform.Android.SequenceFrameSourceProxy",
					"com/evsanix/datacapture/core/source/TorchState:Evsanix.DataCapture.Core.Source.Platform.Android.TorchState",
					"com/evsanix/datacapture/core/source/TorchStateDeserializer:Evsanix.DataCapture.Core.Source.Platform.Android.TorchStateDeserializer",
					"com/evsanix/datacapture/core/source/VideoResolution:Evsanix.DataCapture.Core.Source.Platform.Android.VideoResolution",
					"com/evsanix/datacapture/core/source/VideoResolutionDeserializer:Evsanix.DataCapture.Core.Source.Platform.Android.VideoResolutionDeserializer",
				};
			}
			// Classes like CameraPosition and CameraPositionDeserializer resolve to two separate
			// managed types through two separate entries, not through one shared one.
			return Lookup (package_com_evsanix_datacapture_core_source_mappings, klass);
		}

		/// <summary>
		/// The time package maps TimeInterval and its Companion. The Companion resolves to a type
		/// nested under the managed TimeInterval.
		/// </summary>
		static Type lookup_com_evsanix_datacapture_core_time_package (string klass)
		{
			if (package_com_evsanix_datacapture_core_time_mappings == null) {
				package_com_evsanix_datacapture_core_time_mappings = new string[] {
					"com/evsanix/datacapture/core/time/TimeInterval:Com.Evsanix.Datacapture.Core.Internal.Sdk.Time.Platform.Android.TimeInterval",
					"com/evsanix/datacapture/core/time/TimeInterval$Companion:Com.Evsanix.Datacapture.Core.Internal.Sdk.Time.Platform.Android.TimeInterval/Companion",
				};
			}
			return Lookup (package_com_evsanix_datacapture_core_time_mappings, klass);
		}

		/// <summary>
		/// The ui control package has four entries: two controls, a DefaultImpls class nested under
		/// the IControlProxy interface, and the WhenMappings class of TorchSwitchControl.
		/// </summary>
		static Type lookup_com_evsanix_datacapture_core_ui_control_package (string klass)
		{
			if (package_com_evsanix_datacapture_core_ui_control_mappings == null) {
				package_com_evsanix_datacapture_core_ui_control_mappings = new string[] {
					"com/evsanix/datacapture/core/ui/control/Control$DefaultImpls:Evsanix.DataCapture.Core.UI.Control.Platform.Android.IControlProxy/DefaultImpls",
					"com/evsanix/datacapture/core/ui/control/TorchSwitchControl:Evsanix.DataCapture.Core.UI.Control.Platform.Android.TorchSwitchControlProxy",
					"com/evsanix/datacapture/core/ui/control/TorchSwitchControl$WhenMappings:Evsanix.DataCapture.Core.UI.Control.Platform.Android.TorchSwitchControlProxy/WhenMappings",
					"com/evsanix/datacapture/core/ui/control/ZoomSwitchControl:Evsanix.DataCapture.Core.UI.Control.Platform.Android.ZoomSwitchControlProxy",
				};
			}
			return Lookup (package_com_evsanix_datacapture_core_ui_control_mappings, klass);
		}

		/// <summary>
		/// The ui table has only two entries. DataCaptureView maps straight into
		/// Evsanix.DataCapture.Core.UI, without the Platform.Android segment that most other
		/// managed names carry. Classes in the ui subpackages registered after it are never
		/// searched here.
		/// </summary>
		static Type lookup_com_evsanix_datacapture_core_ui_package (string klass)
		{
			if (package_com_evsanix_datacapture_core_ui_mappings == null) {
				package_com_evsanix_datacapture_core_ui_mappings = new string[] {
					"com/evsanix/datacapture/core/ui/DataCaptureView:Evsanix.DataCapture.Core.UI.DataCaptureView",
					"com/evsanix/datacapture/core/ui/LogoStyle:Evsanix.DataCapture.Core.UI.LogoStyleProxy",
				};
			}
			return Lookup (package_com_evsanix_datacapture_core_ui_mappings, klass);
		}

		/// <summary>
		/// The Java package is named gesture, while its managed namespace is Gestures. Two of its
		/// four entries are DefaultImpls classes of listener interfaces, and two are the
		/// SwipeToZoom and TapToFocus proxies.
		/// </summary>
		static Type lookup_com_evsanix_datacapture_core_ui_gesture_package (string klass)
		{
			if (package_com_evsanix_datacapture_core_ui_gesture_mappings == null) {
				package_com_evsanix_datacapture_core_ui_gesture_mappings = new string[] {
					"com/evsanix/datacapture/core/ui/gesture/FocusGestureListener$DefaultImpls:Evsanix.DataCapture.Core.UI.Gestures.Platform.Android.IFocusGestureListenerProxy/DefaultImpls",
					"com/evsanix/datacapture/core/ui/gesture/SwipeToZoom:Evsanix.DataCapture.Core.UI.Gestures.Platform.Android.SwipeToZoomProxy",
					"com/evsanix/datacapture/core/ui/gesture/TapToFocus:Evsanix.DataCapture.Core.UI.Gestures.Platform.Android.TapToFocusProxy",
					"com/evsanix/datacapture/core/ui/gesture/ZoomGestureListener$DefaultImpls:Evsanix.DataCapture.Core.UI.Gestures.Platform.Android.IZoomGestureListenerProxy/DefaultImpls",
				};
			}
			return Lookup (package_com_evsanix_datacapture_core_ui_gesture_mappings, klass);
		}

		/// <summary>
		/// The orientation package maps DeviceOrientation and DeviceOrientationMapper to managed
		/// types of the same bare names, with no Proxy suffix.
		/// </summary>
		static Type lookup_com_evsanix_datacapture_core_ui_orientation_package (string klass)
		{
			if (package_com_evsanix_datacapture_core_ui_orientation_mappings == null) {
				package_com_evsanix_datacapture_core_ui_orientation_mappings = new string[] {
					"com/evsanix/datacapture/core/ui/orientation/DeviceOrientation:Evsanix.DataCapture.Core.UI.Orientation.Platform.Android.DeviceOrientation",
					"com/evsanix/datacapture/core/ui/orientation/DeviceOrientationMapper:Evsanix.DataCapture.Core.UI.Orientation.Platform.Android.DeviceOrientationMapper",
				};
			}
			return Lookup (package_com_evsanix_datacapture_core_ui_orientation_mappings, klass);
		}

		/// <summary>
		/// The overlay package maps ColorFillOverlay and its Companion. The Companion resolves to a
		/// nested type of the managed ColorFillOverlay.
		/// </summary>
		static Type lookup_com_evsanix_datacapture_core_ui_overlay_package (string klass)
		{
			if (package_com_evsanix_datacapture_core_ui_overlay_mappings == null) {
				package_com_evsanix_datacapture_core_ui_overlay_mappings = new string[] {
					"com/evsanix/datacapture/core/ui/overlay/ColorFillOverlay:Evsanix.DataCapture.Core.UI.Overlay.Platform.Android.ColorFillOverlay",
					"com/evsanix/datacapture/core/ui/overlay/ColorFillOverlay$Companion:Evsanix.DataCapture.Core.UI.Overlay.Platform.Android.ColorFillOverlay/Companion",
				};
			}
			return Lookup (package_com_evsanix_datacapture_core_ui_overlay_mappings, klass);
		}

		/// <summary>
		/// The style package lists Brush together with a serializer and a deserializer for it. The
		/// serializer is the only Serializer class in this file; every other helper listed is a
		/// Deserializer.
		/// </summary>
		static Type lookup_com_evsanix_datacapture_core_ui_style_package (string klass)
		{
			if (package_com_evsanix_datacapture_core_ui_style_mappings == null) {
				package_com_evsanix_datacapture_core_ui_style_mappings = new string[] {
					"com/evsanix/datacapture/core/ui/style/Brush:Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy",
					"com/evsanix/datacapture/core/ui/style/BrushDeserializer:Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushDeserializer",
					"com/evsanix/datacapture/core/ui/style/BrushSerializer:Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushSerializer",
				};
			}
			return Lookup (package_com_evsanix_datacapture_core_ui_style_mappings, klass);
		}

		/// <summary>
		/// The viewfinder package lists Kotlin file classes ending in Kt alongside the viewfinder
		/// classes. Three of those Kt classes also carry a $WhenMappings nested entry, and each
		/// maps under its managed Kt type.
		/// </summary>
		static Type lookup_com_evsanix_datacapture_core_ui_viewfinder_package (string klass)
		{
			if (package_com_evsanix_datacapture_core_ui_viewfinder_mappings == null) {
				package_com_evsanix_datacapture_core_ui_viewfinder_mappings = new string[] {
					"com/evsanix/datacapture/core/ui/viewfinder/AimerViewfinder:Evsanix.DataCapture.Core.UI.Viewfinder.Platform.Android.AimerViewfinderProxy",
					"com/evsanix/datacapture/core/ui/viewfinder/CombinedViewfinder:Evsanix.DataCapture.Core.UI.Viewfinder.Platform.Android.CombinedViewfinderProxy",
					"com/evsanix/datacapture/core/ui/viewfinder/LaserlineViewfinder:Evsanix.DataCapture.Core.UI.Viewfinder.Platform.Android.LaserlineViewfinderProxy",
					"com/evsanix/datacapture/core/ui/viewfinder/LaserlineViewfinderStyle:Evsanix.DataCapture.Core.UI.Viewfinder.Platform.Android.LaserlineViewfinderStyle",
					"com/evsanix/datacapture/core/ui/viewfinder/LaserlineViewfinderStyleKt:Evsanix.DataCapture.Core.UI.Viewfinder.Platform.Android.LaserlineViewfinderStyleKt",
					"com/evsanix/datacapture/core/ui/viewfinder/LaserlineViewfinderStyleKt$WhenMappings:Evsanix.DataCapture.Core.UI.Viewfinder.Platform.Android.LaserlineViewfinderStyleKt/WhenMappings",
					"com/evsanix/datacapture/core/ui/viewfinder/RectangularViewfinder:Evsanix.DataCapture.Core.UI.Viewfinder.Platform.Android.RectangularViewfinderProxy",
					"com/evsanix/datacapture/core/ui/viewfinder/RectangularViewfinderAnimation:Evsanix.DataCapture.Core.UI.Viewfinder.Platform.Android.RectangularViewfinderAnimationProxy",
					"com/evsanix/datacapture/core/ui/viewfinder/RectangularViewfinderLineStyle:Evsanix.DataCapture.Core.UI.Viewfinder.Platform.Android.RectangularViewfinderLineStyle",
					"com/evsanix/datacapture/core/ui/viewfinder/RectangularViewfinderLineStyleKt:Evsanix.DataCapture.Core.UI.Viewfinder.Platform.Android.RectangularViewfinderLineStyleKt",
					"com/evsanix/datacapture/core/ui/viewfinder/RectangularViewfinderLineStyleKt$WhenMappings:Evsanix.DataCapture.Core.UI.Viewfinder.Platform.Android.RectangularViewfinderLineStyleKt/WhenMappings",
					"com/evsanix/datacapture/core/ui/viewfinder/RectangularViewfinderStyle:Evsanix.DataCapture.Core.UI.Viewfinder.Platform.Android.RectangularViewfinderStyle",
					"com/evsanix/datacapture/core/ui/viewfinder/RectangularViewfinderStyleKt:Evsanix.DataCapture.Core.UI.Viewfinder.Platform.Android.RectangularViewfinderStyleKt",
					"com/evsanix/datacapture/core/ui/viewfinder/RectangularViewfinderStyleKt$WhenMappings:Evsanix.DataCapture.Core.UI.Viewfinder.Platform.Android.RectangularViewfinderStyleKt/WhenMappings",
					"com/evsanix/datacapture/core/ui/viewfinder/SpotlightViewfinder:Evsanix.DataCapture.Core.UI.Viewfinder.Platform.Android.SpotlightViewfinderProxy",
					"com/evsanix/datacapture/core/ui/viewfinder/TargetAimerViewfinder:Evsanix.DataCapture.Core.UI.Viewfinder.Platform.Android.TargetAimerViewfinder",
				};
			}
			// As in every function here, the result of Lookup is returned unchanged. A viewfinder
			// class name not among the sixteen entries therefore yields null to TypeManager.
			return Lookup (package_com_evsanix_datacapture_core_ui_viewfinder_mappings, klass);
		}
	}
}
