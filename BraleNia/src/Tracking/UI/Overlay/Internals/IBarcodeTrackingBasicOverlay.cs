/*
 * Declares what the public basic tracking overlay forwards to: each of its public properties and
 * methods calls straight through to an instance of this contract, which is resolved from the
 * container and whose Owner points back at that wrapper.
 */
using System;
using Evsanix.DataCapture.Barcode.Tracking.Data;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.UI.Style;

namespace Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.Internals
{
    internal interface IBarcodeTrackingBasicOverlay : IOwner<BarcodeTrackingBasicOverlay>
    {
        IBarcodeTrackingBasicOverlayListener Listener { get; set; }
        
        Brush Brush { get; set; }
        
        void SetBrushForTrackedBarcode(TrackedBarcode trackedBarcode, Brush brush);

        void ClearTrackedBarcodeBrushes();
        
        bool ShouldShowScanAreaGuides { get; set; }
        
        BarcodeTrackingBasicOverlayStyle Style { get; }

        /// <summary>
        /// Static delegate instead of an instance member, so the wrapper's static
        /// DefaultBrushForStyle can call it with a style without any overlay existing.
        /// </summary>
        static Func<BarcodeTrackingBasicOverlayStyle, Brush> DefaultBrushForStyle { get; }
    }
}
