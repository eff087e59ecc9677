/*
 * Adapts a managed basic-overlay listener to the proxy interface that the Java side calls. Each
 * callback arrives with proxy objects. The redirector wraps the tracked barcode as a managed
 * TrackedBarcode and forwards it with the managed overlay it was built with, ignoring the proxy
 * overlay argument.
 */
using Evsanix.DataCapture.Barcode.Tracking.Data;
using Evsanix.DataCapture.Barcode.Tracking.Data.Platform.Android;
using Evsanix.DataCapture.Barcode.Tracking.UI.Overlay;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.UI.Style;
using Evsanix.DataCapture.Core.UI.Style.Platform.Android;

namespace Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.Platform.Android
{
    internal sealed class BarcodeTrackingBasicOverlayListenerRedirector : Java.Lang.Object,
                                                                          IBarcodeTrackingBasicOverlayListenerProxy
    {
        readonly IBarcodeTrackingBasicOverlayListener redirector;
        readonly BarcodeTrackingBasicOverlay overlay;

        /// <summary>
        /// Both arguments are required and are checked with RequireNotNull, so callbacks never see
        /// a null listener or overlay.
        /// </summary>
        public BarcodeTrackingBasicOverlayListenerRedirector(IBarcodeTrackingBasicOverlayListener listener,
                                                             BarcodeTrackingBasicOverlay overlay)
        {
            this.redirector = ArgumentValidation.RequireNotNull(listener, nameof(listener));
            this.overlay = ArgumentValidation.RequireNotNull(overlay, nameof(overlay));
        }


        public BrushProxy BrushForTrackedBarcode(BarcodeTrackingBasicOverlayProxy overlay,
                                                 TrackedBarcodeProxy trackedBarcode)
        {
            // A null brush, or one whose Implementation is not a BrushProxy, yields null for Java.
            var brush = redirector.BrushForTrackedBarcode(this.overlay, new TrackedBarcode(trackedBarcode));
            return brush?.Implementation as BrushProxy;
        }

        public void OnTrackedBarcodeTapped(BarcodeTrackingBasicOverlayProxy overlay,
                                           TrackedBarcodeProxy trackedBarcode)
        {
            // A new TrackedBarcode wrapper is created on every callback, so wrappers from
            // different callbacks are distinct objects.
            redirector.OnTrackedBarcodeTapped(this.overlay, new TrackedBarcode(trackedBarcode));
        }
    }
}
