// Stand-in for the Evsanix barcode SDK's Android conversion extensions
// (Evsanix.DataCapture.Barcode.Extensions.Android.Extensions): managed barcode enums to their Java
// enum peers and back, by constant name (the core's conversion does the matching).
using CoreExtensions = Evsanix.DataCapture.Core.Extensions.Android.Extensions;
using NativeData = Evsanix.DataCapture.Barcode.Data.Platform.Android;
using NativeTracking = Evsanix.DataCapture.Barcode.Tracking.Capture.Platform.Android;
using NativeTrackingOverlay = Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.Platform.Android;

namespace Evsanix.DataCapture.Barcode.Extensions.Android
{
    internal static class Extensions
    {
        public static Data.Symbology FromNative(this NativeData.Symbology value) => CoreExtensions.EnumFromNative<Data.Symbology>(value);
        public static NativeData.Symbology ToNative(this Data.Symbology value) => CoreExtensions.EnumToNative<NativeData.Symbology>(value);
        public static Tracking.UI.Overlay.BarcodeTrackingBasicOverlayStyle FromNative(this NativeTrackingOverlay.BarcodeTrackingBasicOverlayStyle value) => CoreExtensions.EnumFromNative<Tracking.UI.Overlay.BarcodeTrackingBasicOverlayStyle>(value);
        public static NativeTrackingOverlay.BarcodeTrackingBasicOverlayStyle ToNative(this Tracking.UI.Overlay.BarcodeTrackingBasicOverlayStyle value) => CoreExtensions.EnumToNative<NativeTrackingOverlay.BarcodeTrackingBasicOverlayStyle>(value);
        public static Filter.UI.Overlay.BarcodeFilterHighlightType FromNative(this Filter.UI.Overlay.Platform.Android.BarcodeFilterHighlightTypeProxy value) => CoreExtensions.EnumFromNative<Filter.UI.Overlay.BarcodeFilterHighlightType>(value);
        public static Selection.UI.Overlay.BarcodeSelectionBasicOverlayStyle FromNative(this Selection.UI.Overlay.Platform.Android.BarcodeSelectionBasicOverlayStyle value) => CoreExtensions.EnumFromNative<Selection.UI.Overlay.BarcodeSelectionBasicOverlayStyle>(value);
        public static Selection.UI.Overlay.Platform.Android.BarcodeSelectionBasicOverlayStyle ToNative(this Selection.UI.Overlay.BarcodeSelectionBasicOverlayStyle value) => CoreExtensions.EnumToNative<Selection.UI.Overlay.Platform.Android.BarcodeSelectionBasicOverlayStyle>(value);
        public static Spark.UI.SparkScanScanningBehavior FromNative(this Spark.UI.SparkScanScanningBehaviorProxy value) => CoreExtensions.EnumFromNative<Spark.UI.SparkScanScanningBehavior>(value);
        public static Spark.UI.SparkScanScanningBehaviorProxy ToNative(this Spark.UI.SparkScanScanningBehavior value) => CoreExtensions.EnumToNative<Spark.UI.SparkScanScanningBehaviorProxy>(value);
        public static Spark.UI.SparkScanScanningPrecision FromNative(this Spark.UI.SparkScanScanningPrecisionProxy value) => CoreExtensions.EnumFromNative<Spark.UI.SparkScanScanningPrecision>(value);
        public static Spark.UI.SparkScanScanningPrecisionProxy ToNative(this Spark.UI.SparkScanScanningPrecision value) => CoreExtensions.EnumToNative<Spark.UI.SparkScanScanningPrecisionProxy>(value);
        public static Spark.UI.SparkScanPreviewBehavior FromNative(this Spark.UI.SparkScanPreviewBehaviorProxy value) => CoreExtensions.EnumFromNative<Spark.UI.SparkScanPreviewBehavior>(value);
        public static Spark.UI.SparkScanPreviewBehaviorProxy ToNative(this Spark.UI.SparkScanPreviewBehavior value) => CoreExtensions.EnumToNative<Spark.UI.SparkScanPreviewBehaviorProxy>(value);
        public static Spark.UI.SparkScanViewHandMode FromNative(this Spark.UI.SparkScanViewHandModeProxy value) => CoreExtensions.EnumFromNative<Spark.UI.SparkScanViewHandMode>(value);
        public static Spark.UI.SparkScanViewHandModeProxy ToNative(this Spark.UI.SparkScanViewHandMode value) => CoreExtensions.EnumToNative<Spark.UI.SparkScanViewHandModeProxy>(value);
        public static Count.UI.BarcodeCountStatus FromNative(this Count.UI.Platform.Android.BarcodeCountStatusProxy value) => CoreExtensions.EnumFromNative<Count.UI.BarcodeCountStatus>(value);
        public static Count.UI.Platform.Android.BarcodeCountStatusProxy ToNative(this Count.UI.BarcodeCountStatus value) => CoreExtensions.EnumToNative<Count.UI.Platform.Android.BarcodeCountStatusProxy>(value);
        public static Pick.Capture.BarcodePickState FromNative(this Pick.Capture.Platform.Android.BarcodePickStateProxy value) => CoreExtensions.EnumFromNative<Pick.Capture.BarcodePickState>(value);
        public static Pick.Capture.Platform.Android.BarcodePickStateProxy ToNative(this Pick.Capture.BarcodePickState value) => CoreExtensions.EnumToNative<Pick.Capture.Platform.Android.BarcodePickStateProxy>(value);
        public static Pick.UI.BarcodePickIconStyle FromNative(this Pick.UI.Platform.Android.BarcodePickIconStyleProxy value) => CoreExtensions.EnumFromNative<Pick.UI.BarcodePickIconStyle>(value);
        public static Pick.UI.Platform.Android.BarcodePickIconStyleProxy ToNative(this Pick.UI.BarcodePickIconStyle value) => CoreExtensions.EnumToNative<Pick.UI.Platform.Android.BarcodePickIconStyleProxy>(value);
#pragma warning disable CS0618
        public static NativeTracking.BarcodeTrackingScenario ToNative(this Tracking.Capture.BarcodeTrackingScenario value) => CoreExtensions.EnumToNative<NativeTracking.BarcodeTrackingScenario>(value);
#pragma warning restore CS0618
    }
}
