/*
 * Adapts a managed advanced-overlay listener to the Android listener interface. Each callback
 * receives the native overlay proxy and a tracked-barcode proxy. It wraps the barcode proxy in a
 * managed TrackedBarcode, asks the managed listener, and converts anchors and offsets back with
 * ToNative. Deriving from Java.Lang.Object lets the instance be handed to Java as a listener.
 */
using Android.Views;
using Evsanix.DataCapture.Barcode.Tracking.Data;
using Evsanix.DataCapture.Barcode.Tracking.Data.Platform.Android;
using Evsanix.DataCapture.Core.Common.Geometry.Platform.Android;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.Extensions.Android;

namespace Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.Platform.Android
{
    internal sealed class BarcodeTrackingAdvancedOverlayListenerRedirector : Java.Lang.Object,
        IBarcodeTrackingAdvancedOverlayListenerProxy
    {
        private readonly IBarcodeTrackingAdvancedOverlayListener redirector;
        /// <summary>
        /// Managed overlay given to the listener in place of the native proxy that the callbacks
        /// receive, so listener code sees the managed overlay.
        /// </summary>
        private readonly BarcodeTrackingAdvancedOverlay overlay;
        
        public BarcodeTrackingAdvancedOverlayListenerRedirector(IBarcodeTrackingAdvancedOverlayListener listener, BarcodeTrackingAdvancedOverlay overlay)
        {
            // Both references are validated at construction, so the callbacks use them without
            // further checks.
            redirector = ArgumentValidation.RequireNotNull(listener, nameof(listener));
            this.overlay = ArgumentValidation.RequireNotNull(overlay, nameof(overlay));
        }

        public Anchor AnchorForTrackedBarcode(BarcodeTrackingAdvancedOverlayProxy overlay, TrackedBarcodeProxy trackedBarcode)
        {
            var result = redirector.AnchorForTrackedBarcode(this.overlay, new TrackedBarcode(trackedBarcode));
            return result.ToNative();
        }

        /// <summary>
        /// The view argument is not passed on; the managed listener gets only the overlay and the
        /// wrapped barcode.
        /// </summary>
        public PointWithUnit OffsetForTrackedBarcode(BarcodeTrackingAdvancedOverlayProxy overlay, TrackedBarcodeProxy trackedBarcode, View view)
        {
            var result = redirector.OffsetForTrackedBarcode(this.overlay, new TrackedBarcode(trackedBarcode));
            return result.ToNative();
        }

        public View ViewForTrackedBarcode(BarcodeTrackingAdvancedOverlayProxy overlay, TrackedBarcodeProxy trackedBarcode)
        {
            // Unlike the anchor and the offset, the Android View the listener returns needs no
            // conversion and is passed back as is.
            var result = redirector.ViewForTrackedBarcode(this.overlay, new TrackedBarcode(trackedBarcode));
            return result;
        }
    }
}
