/*
 * Adapts a managed IBarcodeCountViewListener to the proxy interface that the Android view calls.
 * Each callback wraps the incoming TrackedBarcodeProxy in a new TrackedBarcode before forwarding
 * it. The three brush callbacks then unwrap the returned Brush into its BrushProxy implementation.
 * Deriving from Java.Lang.Object lets an instance be handed to Java as a listener.
 */
using Android.Runtime;
using Java.Lang;
using Evsanix.DataCapture.Barcode.Count.UI.Internals;
using Evsanix.DataCapture.Barcode.Tracking.Data;
using Evsanix.DataCapture.Barcode.Tracking.Data.Platform.Android;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.UI.Style;
using Evsanix.DataCapture.Core.UI.Style.Platform.Android;

namespace Evsanix.DataCapture.Barcode.Count.UI.Platform.Android
{
    internal class BarcodeCountViewListenerRedirector
    : Java.Lang.Object,
      IBarcodeCountViewListenerProxy
    {
        /// <summary>
        /// Target listener; it is set only in the constructor, which refuses null.
        /// </summary>
        private IBarcodeCountViewListener redirector;

        public BarcodeCountViewListenerRedirector(IBarcodeCountViewListener redirector)
        {
            this.redirector = ArgumentValidation.RequireNotNull(redirector, "redirector");
        }

        public BrushProxy BrushForRecognizedBarcode(BarcodeCountView view, TrackedBarcodeProxy trackedBarcode)
        {
            var brush = redirector.BrushForRecognizedBarcode(view, new TrackedBarcode(trackedBarcode));
            // When the listener returns no brush, "?." yields null and the cast passes it on; an
            // Implementation of any other type makes the cast throw InvalidCastException.
            return (BrushProxy)brush?.Implementation;
        }

        public BrushProxy BrushForUnrecognizedBarcode(BarcodeCountView view, TrackedBarcodeProxy trackedBarcode)
        {
            var brush = redirector.BrushForUnrecognizedBarcode(view, new TrackedBarcode(trackedBarcode));
            return (BrushProxy)brush?.Implementation;
        }

        public BrushProxy BrushForRecognizedBarcodeNotInList(BarcodeCountView view, TrackedBarcodeProxy trackedBarcode)
        {
            var brush = redirector.BrushForRecognizedBarcodeNotInList(view, new TrackedBarcode(trackedBarcode));
            return (BrushProxy)brush?.Implementation;
        }

        public void OnRecognizedBarcodeTapped(BarcodeCountView view, TrackedBarcodeProxy trackedBarcode)
        {
            // A fresh TrackedBarcode wrapper is built for every call; none are cached between
            // taps.
            redirector.OnRecognizedBarcodeTapped(view, new TrackedBarcode(trackedBarcode));
        }

        public void OnUnrecognizedBarcodeTapped(BarcodeCountView view, TrackedBarcodeProxy trackedBarcode)
        {
            redirector.OnUnrecognizedBarcodeTapped(view, new TrackedBarcode(trackedBarcode));
        }

        public void OnRecognizedBarcodeNotInListTapped(BarcodeCountView view, TrackedBarcodeProxy trackedBarcode)
        {
            redirector.OnRecognizedBarcodeNotInListTapped(view, new TrackedBarcode(trackedBarcode));
        }

        public void OnFilteredBarcodeTapped(BarcodeCountView view, TrackedBarcodeProxy filteredBarcode)
        {
            // Filtered barcodes get the same TrackedBarcode wrapping as the other tap callbacks.
            redirector.OnFilteredBarcodeTapped(view, new TrackedBarcode(filteredBarcode));
        }

        public void OnCaptureListCompleted(BarcodeCountView view)
        {
            // This event carries no barcode, so only the view is forwarded.
            redirector.OnCaptureListCompleted(view);
        }
    }
}
