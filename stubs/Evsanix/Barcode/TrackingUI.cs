// Stand-in for the Evsanix barcode SDK's tracking overlay types the bindings name but do not hold:
// the managed basic-overlay style, the public overlay listeners, the advanced overlay facade and
// its contract, and the Java listener interface the advanced overlay calls back.
using System.Collections.Generic;
using Android.Runtime;
using Android.Views;
using Evsanix.DataCapture.Barcode.Tracking.Capture;
using Evsanix.DataCapture.Barcode.Tracking.Data;
using Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.Internals;
using Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.Platform.Android;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.Common.Geometry;
using Evsanix.DataCapture.Core.UI;
using Evsanix.DataCapture.Core.UI.Overlay;
using Evsanix.DataCapture.Core.UI.Overlay.Platform.Android;
using Evsanix.DataCapture.Core.UI.Style;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Tracking.UI.Overlay
{
    public enum BarcodeTrackingBasicOverlayStyle
    {
        Dot,
        Frame,
        Legacy
    }

    public interface IBarcodeTrackingBasicOverlayListener
    {
        Brush BrushForTrackedBarcode(BarcodeTrackingBasicOverlay overlay, TrackedBarcode trackedBarcode);
        void OnTrackedBarcodeTapped(BarcodeTrackingBasicOverlay overlay, TrackedBarcode trackedBarcode);
    }

    public interface IBarcodeTrackingAdvancedOverlayListener
    {
        View ViewForTrackedBarcode(BarcodeTrackingAdvancedOverlay overlay, TrackedBarcode trackedBarcode);
        Anchor AnchorForTrackedBarcode(BarcodeTrackingAdvancedOverlay overlay, TrackedBarcode trackedBarcode);
        PointWithUnit OffsetForTrackedBarcode(BarcodeTrackingAdvancedOverlay overlay, TrackedBarcode trackedBarcode);
    }

    /// <summary>An overlay placing Android views over the tracked barcodes; forwards to its Java peer.</summary>
    public class BarcodeTrackingAdvancedOverlay : IDataCaptureOverlay
    {
        internal IBarcodeTrackingAdvancedOverlay Implementation { get; }

        static BarcodeTrackingAdvancedOverlay()
        {
            Container.Register<IBarcodeTrackingAdvancedOverlay>(p =>
                BarcodeTrackingAdvancedOverlayProxy.CreateProxy((BarcodeTracking)p["barcodeTracking"], p["view"] as DataCaptureView));
        }

        BarcodeTrackingAdvancedOverlay(BarcodeTracking barcodeTracking, DataCaptureView view)
        {
            Implementation = Container.Resolve<IBarcodeTrackingAdvancedOverlay>(new Dictionary<string, object>
            {
                { "barcodeTracking", barcodeTracking },
                { "view", view }
            });
            ((IOwner<BarcodeTrackingAdvancedOverlay>)Implementation).Owner = this;
        }

        IDataCaptureOverlayProxy IDataCaptureOverlay.GetProxy() => (BarcodeTrackingAdvancedOverlayProxy)Implementation;
    }
}

namespace Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.Internals
{
    internal interface IBarcodeTrackingAdvancedOverlay
    {
    }
}

namespace Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.Platform.Android
{
    using TrackedBarcodeProxy = Evsanix.DataCapture.Barcode.Tracking.Data.Platform.Android.TrackedBarcodeProxy;

    [Register("com/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingAdvancedOverlayListener", "", "")]
    internal interface IBarcodeTrackingAdvancedOverlayListenerProxy : IJavaObject, IJavaPeerable
    {
        [Register("viewForTrackedBarcode", "(Lcom/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingAdvancedOverlay;Lcom/evsanix/datacapture/barcode/tracking/data/TrackedBarcode;)Landroid/view/View;", "")]
        View ViewForTrackedBarcode(BarcodeTrackingAdvancedOverlayProxy overlay, TrackedBarcodeProxy trackedBarcode);

        [Register("anchorForTrackedBarcode", "(Lcom/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingAdvancedOverlay;Lcom/evsanix/datacapture/barcode/tracking/data/TrackedBarcode;)Lcom/evsanix/datacapture/core/common/geometry/Anchor;", "")]
        Core.Common.Geometry.Platform.Android.Anchor AnchorForTrackedBarcode(BarcodeTrackingAdvancedOverlayProxy overlay, TrackedBarcodeProxy trackedBarcode);

        [Register("offsetForTrackedBarcode", "(Lcom/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingAdvancedOverlay;Lcom/evsanix/datacapture/barcode/tracking/data/TrackedBarcode;Landroid/view/View;)Lcom/evsanix/datacapture/core/common/geometry/PointWithUnit;", "")]
        Core.Common.Geometry.Platform.Android.PointWithUnit OffsetForTrackedBarcode(BarcodeTrackingAdvancedOverlayProxy overlay, TrackedBarcodeProxy trackedBarcode, View view);
    }
}
