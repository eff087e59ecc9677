using System.Collections.Generic;
using Evsanix.DataCapture.Barcode.Tracking.Capture;
using Evsanix.DataCapture.Barcode.Tracking.Data;
using Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.Internals;
using Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.Platform.Android;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.Common;
using Evsanix.DataCapture.Core.UI;
using Evsanix.DataCapture.Core.UI.Overlay;
using Evsanix.DataCapture.Core.UI.Overlay.Platform.Android;
using Evsanix.DataCapture.Core.UI.Style;

namespace Evsanix.DataCapture.Barcode.Tracking.UI.Overlay
{
    /// <summary>
    /// A visualization of a default <see cref="BarcodeTracking"/> process. It shows scan areas and
    /// highlights barcodes being scanned.
    /// <para>
    /// Visit our documentation page for more information about how to integrate a <see cref="BarcodeTracking"/> process
    /// into your app.
    /// </para>
    /// </summary>
    /// <seealso cref="BarcodeTracking"/>
    /// <seealso cref="IDataCaptureOverlay"/>
    /// <seealso cref="IBarcodeTrackingBasicOverlayListener"/>
    public class BarcodeTrackingBasicOverlay : IDataCaptureOverlay
    {
        /// <summary>
        /// Set once in the constructor. Every public member of this class forwards to it, so the
        /// wrapper keeps no state of its own.
        /// </summary>
        internal IBarcodeTrackingBasicOverlay Implementation { get; private set; }
        
        /// <summary>
        /// Only barcodeTracking is checked by the Create overloads. view and style may be null and
        /// are handed to the factory unchanged.
        /// </summary>
        internal BarcodeTrackingBasicOverlay(BarcodeTracking barcodeTracking, DataCaptureView view, BarcodeTrackingBasicOverlayStyle? style = null)
        {
            // The dictionary keys must match the ones the factory registered in the static
            // constructor reads. A renamed key there throws KeyNotFoundException here.
            Implementation = Container.Resolve<IBarcodeTrackingBasicOverlay>(new Dictionary<string, object>
            {
                { "barcodeTracking", barcodeTracking },
                { "view", view },
                { "style", style }
            });
            // Links the implementation back to this public wrapper.
            Implementation.Owner = this;
        }

        /// <summary>
        /// C# runs a static constructor before the first instance is built. That guarantees the
        /// factory is registered before the Resolve call in the instance constructor.
        /// </summary>
        static BarcodeTrackingBasicOverlay()
        {
            Container.Register<IBarcodeTrackingBasicOverlay>(p =>
            {
                // A hard cast: any value that is not a BarcodeTracking throws. A null would pass,
                // but every Create overload has already rejected null.
                var barcodeTracking = (BarcodeTracking) p["barcodeTracking"];
                // The 'as' cast yields null for the overloads that pass no view. CreateProxy must
                // accept a null view.
                var view = p["view"] as DataCaptureView;
                // Style is null when the caller gave none, and it reaches CreateProxy as null.
                BarcodeTrackingBasicOverlayStyle? style = (BarcodeTrackingBasicOverlayStyle?) p["style"] ?? default(BarcodeTrackingBasicOverlayStyle?);
                // GetProxy casts Implementation back to BarcodeTrackingBasicOverlayProxy. Any
                // other IBarcodeTrackingBasicOverlay registered here would make that cast throw.
                return BarcodeTrackingBasicOverlayProxy.CreateProxy(barcodeTracking, view, style);
            });
        }
        
        /// <summary>
        /// Explicit interface implementation, so the native proxy is reachable only through
        /// IDataCaptureOverlay and not from the public surface.
        /// </summary>
        IDataCaptureOverlayProxy IDataCaptureOverlay.GetProxy() { return (BarcodeTrackingBasicOverlayProxy)Implementation; }

        /// <summary>
        /// Creates a <see cref="BasicOverlay"/> instance for a <see cref="BarcodeTracking"/> mode that draws
        /// <see cref="TrackedBarcode"/> objects with the provided <see cref="BarcodeTrackingBasicOverlayStyle"/>. The
        /// <see cref="BasicOverlay"/> also draws scan area guides like a line for
        /// <see cref="LineLaserBarcodeTrackingScanAreaGuide"/> or a frame for
        /// <see cref="RectangularBarcodeTrackingScanAreaGuide"/>.
        /// <para>
        /// These scan area guides are drawn only if <see cref="ScanAreaGuides.IsVisible"/> of the
        /// <see cref="BarcodeTracking.ScanAreaGuides"/> is set to <c>true</c>. By default,
        /// <see cref="ScanAreaGuides.IsVisible"/> is set to <c>false</c>.
        /// </para>
        /// <para>
        /// Set a viewfinder using <see cref="ScanAreaGuides.Viewfinder"/> property to draw a viewfinder on the scan area
        /// when using an <see cref="IRectangularScanAreaGuide"/>. By default, no viewfinder is drawn.
        /// Example of how you can create a viewfinder and assign it to the scan area guide:
        /// <c>_barcodeTracking.ScanAreaGuides.Viewfinder = RectangularViewfinder()</c>
        /// </para>
        /// </summary>
        /// <param name="barcodeTracking">The barcodeTracking process to visualize.</param>
        /// <param name="view">The data capture view that the overlay is added to.</param>
        /// <param name="style">The style of the overlay.</param>
        /// <returns>The instance of <see cref="BarcodeTrackingBasicOverlay"/>.</returns>
        /// <seealso cref="Brush"/> <seealso cref="BarcodeTrackingBasicOverlayStyle"/>
        public static BarcodeTrackingBasicOverlay Create(BarcodeTracking barcodeTracking, DataCaptureView view, BarcodeTrackingBasicOverlayStyle style)
        {
            // view is not validated and may be null.
            return new BarcodeTrackingBasicOverlay(
                ArgumentValidation.RequireNotNull(barcodeTracking, "barcodeTracking"),
                view,
                style
            );
        }

        /// <seealso cref="Create(Evsanix.DataCapture.Barcode.Tracking.Capture.BarcodeTracking)"/>
        public static BarcodeTrackingBasicOverlay Create(BarcodeTracking barcodeTracking, BarcodeTrackingBasicOverlayStyle style)
        {
            // No view is attached. The style is passed by name because the view slot is filled
            // positionally with null.
            return new BarcodeTrackingBasicOverlay(
                ArgumentValidation.RequireNotNull(barcodeTracking, "barcodeTracking"),
                null,
                style: style
            );
        }

        /// <seealso cref="Create(Evsanix.DataCapture.Barcode.Tracking.Capture.BarcodeTracking)"/>
        public static BarcodeTrackingBasicOverlay Create(BarcodeTracking barcodeTracking, DataCaptureView view)
        {
            // Style is omitted, so the factory receives null for it.
            return new BarcodeTrackingBasicOverlay(
                ArgumentValidation.RequireNotNull(barcodeTracking, "barcodeTracking"),
                view
            );
        }

        /// <summary>
        /// Creates a <see cref="BasicOverlay"/> instance for a <see cref="BarcodeTracking"/> mode that draws
        /// <see cref="TrackedBarcode"/> objects. Each <see cref="TrackedBarcode"/> is highlighted with
        /// a transparent green brush. In case they have been recognized by BarcodeTracking with a
        /// <see cref="TrackedBarcode.Location"/> but are not being tracked anymore, they are highlighted with a
        /// transparent gray brush. The <see cref="BasicOverlay" /> also draws scan area guides like a line for
        /// <see cref="LineLaserBarcodeTrackingScanAreaGuide"/> or a frame for
        /// <see cref="RectangularBarcodeTrackingScanAreaGuide"/>.
        /// <para>
        /// These scan area guides are drawn only if <see cref="ScanAreaGuides.IsVisible"/> of the scanAreaGuides of the
        /// <see cref="BarcodeTracking"/> is set to <c>true</c>. By default, <see cref="ScanAreaGuides.IsVisible"/> is
        /// set to <c>false</c>.
        /// </para>
        /// <para>
        /// Set a viewfinder using <see cref="ScanAreaGuides.Viewfinder"/> property to draw a viewfinder on the scan area
        /// when using a rectangular scan area guide. By default, the viewfinder is a
        /// <see cref="RectangularViewfinderStyle"/> with a set value of
        /// <see cref="RectangularViewfinderStyle.Square"/> for the <c>Style</c> property. 
        /// </para>
        /// </summary>
        /// <param name="barcodeTracking">The barcodeTracking process to visualize.</param>
        /// <returns>The instance of <see cref="BarcodeTrackingBasicOverlay"/>.</returns>
        /// <seealso cref="Brush"/> <seealso cref="BarcodeTrackingBasicOverlayStyle"/>
        /// <seealso cref="RectangularScanAreaGuideStyle"/>
        /// <seealso cref="SetBrushForTrackedBarcode"/>
        public static BarcodeTrackingBasicOverlay Create(BarcodeTracking barcodeTracking)
        {
            // Both view and style reach the factory as null.
            return new BarcodeTrackingBasicOverlay(
                ArgumentValidation.RequireNotNull(barcodeTracking, "barcodeTracking"),
                null
            );
        }

        /// <summary>
        /// A delegate that specifies how the overlay delivers certain event.
        /// </summary>
        /// <seealso cref="IBarcodeTrackingBasicOverlayListener"/>.
        /// <seealso cref="ClearTrackedBarcodeBrushes"/> <seealso cref="SetBrushForTrackedBarcode"/>
        /// <seealso cref="ShouldShowScanAreaGuides"/>
        public IBarcodeTrackingBasicOverlayListener Listener { get => Implementation.Listener; set => Implementation.Listener = value; }
        
        /// <summary>
        /// Get the default <see cref="Brush" /> used by the overlay for each <see cref="BarcodeTrackingBasicOverlayStyle"/>
        /// value. Applicable to Frozen, Dot and LegacyFrozen <see cref="BarcodeTrackingBasicOverlayStyle"/>.
        /// </summary>
        /// <param name="style">The style to get the default brush for.</param>
        /// <returns>The default brush for the given style.</returns>
        public static Brush DefaultBrushForStyle(BarcodeTrackingBasicOverlayStyle style)
        {
            // Reads the static delegate from the interface and invokes it with the style.
            return IBarcodeTrackingBasicOverlay.DefaultBrushForStyle(style);
        }
        
        /// <summary>
        /// The brush used to highlight <see cref="TrackedBarcode"/> with locations. Note that when the brush is null no
        /// highlighting will be drawn.
        /// <example>
        /// The brush could be set by the following code:
        /// <code>_barcodeTrackingOverlay.Brush = new Brush(
        ///  fillColor: Android.Graphics.Color.ParseColor("#40ff0000"),
        ///   strokeColor: Android.Graphics.Color.ParseColor("#7fff0000"),
        ///    strokeWidth: 2
        /// );</code>
        /// </example>
        /// </summary>
        /// <seealso cref="ClearTrackedBarcodeBrushes"/>
        /// <seealso cref="SetBrushForTrackedBarcode"/>
        /// <seealso cref="ShouldShowScanAreaGuides"/>
        /// <seealso cref="Listener"/>
        /// <seealso cref="DefaultBrushForStyle"/>
        public Brush Brush { get => Implementation.Brush; set => Implementation.Brush = value; }

        /// <summary>
        /// Get the current <see cref="BarcodeTrackingBasicOverlayStyle"/> instance.
        /// </summary>
        public BarcodeTrackingBasicOverlayStyle Style => Implementation.Style;
        
        /// <summary>
        /// Set the brush for a given barcode.
        /// </summary>
        /// <param name="trackedBarcode">The barcode that should get assigned the brush.</param>
        /// <param name="brush">The brush to assign to the barcode.</param>
        /// <seealso cref="ClearTrackedBarcodeBrushes"/>
        /// <seealso cref="ShouldShowScanAreaGuides"/>
        /// <seealso cref="Listener"/>
        /// <seealso cref="DefaultBrushForStyle"/>
        /// <seealso cref="Brush"/>
        public void SetBrushForTrackedBarcode(TrackedBarcode trackedBarcode, Brush brush)
        {
            // Only the barcode is required. brush is forwarded unchecked and may be null.
            ArgumentValidation.RequireNotNull(trackedBarcode, nameof(trackedBarcode));

            Implementation.SetBrushForTrackedBarcode(trackedBarcode, brush);
        }

        /// <summary>
        /// Clear the brush for all barcodes.
        /// </summary>
        /// <seealso cref="SetBrushForTrackedBarcode"/>
        /// <seealso cref="ShouldShowScanAreaGuides"/>
        /// <seealso cref="Listener"/>
        /// <seealso cref="DefaultBrushForStyle"/>
        /// <seealso cref="Brush"/>
        public void ClearTrackedBarcodeBrushes()
        {
            // Affects only brushes assigned per barcode. The overlay-wide Brush is left as it is.
            Implementation.ClearTrackedBarcodeBrushes();
        }

        /// <summary>
        /// A flag controlling whether the area guide should be shown.
        /// <para>
        /// It is recommended to invoke <see cref="BarcodeTracking.ScanAreaGuides" />` getter and change the
        /// `ScanAreaGuides.IsVisible` property on the object it returns. Keep in mind that such a change only affects the
        /// `BarcodeTracking` process. If the `BarcodeCaptureOverlay` is attached to a `DataCaptureView` to draw the
        /// information about the tracked barcodes, this may cause incomplete drawing of tracked barcodes as the overlay
        /// will know nothing about changes. Instead, a more development-based approach is preferred, and setting the
        /// value on this property will set `ScanAreaGuides.IsVisible.`
        /// </para>
        /// </summary>
        public bool ShouldShowScanAreaGuides
        {
            get => Implementation.ShouldShowScanAreaGuides;
            // Goes to the implementation, not to BarcodeTracking.ScanAreaGuides, so the overlay
            // itself sees the change.
            set => Implementation.ShouldShowScanAreaGuides = value;
        }
    }
}
