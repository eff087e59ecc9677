/*
 * Wraps a platform overlay object behind a public API that controls how barcode selection is
 * drawn: brushes for tracked, aimed, selecting and selected barcodes, hint texts, scan-area guides
 * and a frozen background color. The static constructor registers a factory with the shared
 * container and fills the interface's default-brush delegates. Each constructor call then resolves
 * an implementation from that factory by named parameters and links it back to this wrapper as its
 * owner. Public members forward to that implementation, with null checks on the selection argument
 * and on brush values.
 */
using System.Collections.Generic;
using System.ComponentModel;
using Evsanix.DataCapture.Barcode.Selection.Capture;
using Evsanix.DataCapture.Barcode.Selection.UI.Overlay.Internals;
using Evsanix.DataCapture.Core.Source;
using Evsanix.DataCapture.Core.UI;
using Evsanix.DataCapture.Core.UI.Overlay;
using Evsanix.DataCapture.Core.UI.Style;
using Evsanix.DataCapture.Core.UI.Viewfinder;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Barcode.Extensions.Android;
using Evsanix.DataCapture.Barcode.Selection.UI.Overlay.Platform.Android;
using Evsanix.DataCapture.Core.UI.Overlay.Platform.Android;
using Evsanix.DataCapture.Core.UI.Style.Internals;

namespace Evsanix.DataCapture.Barcode.Selection.UI.Overlay
{
    public class BarcodeSelectionBasicOverlay : IDataCaptureOverlay
    {
        /// <summary>
        /// The cast throws InvalidCastException if the container returns an implementation that is
        /// not a BarcodeSelectionBasicOverlayProxy, which the factory registered below does.
        /// </summary>
        IDataCaptureOverlayProxy IDataCaptureOverlay.GetProxy() => (BarcodeSelectionBasicOverlayProxy)Implementation;

        /// <summary>
        /// Assigned only in the constructor, so it is set for the whole life of each wrapper.
        /// </summary>
        internal IBarcodeSelectionBasicOverlay Implementation { get; private set; }

        /// <summary>
        /// C# runs this before the first instance is built or any static member is used, so the
        /// factory and default-brush delegates exist before the first call that needs them.
        /// </summary>
        static BarcodeSelectionBasicOverlay()
        {
            // The keys read here must match the dictionary keys built in the constructor; a
            // missing key fails the lookup.
            Common.Internals.Container.Register<IBarcodeSelectionBasicOverlay>(p =>
            {
                var barcodeSelection = (BarcodeSelection)p["barcodeSelection"];
                // Using as lets a null view through to the proxy, which Create relies on when no
                // view is given.
                var view = p["view"] as DataCaptureView;
                // A null style passes through this nullable cast unchanged and is handed to the
                // proxy as is.
                var style = (BarcodeSelectionBasicOverlayStyle?)p["style"];
                return BarcodeSelectionBasicOverlayProxy.CreateProxy(barcodeSelection, view, style);
            });

            // Each default-brush delegate converts the managed style to its native form, asks the
            // proxy for the native brush and wraps the result in a managed Brush.
            IBarcodeSelectionBasicOverlay.DefaultAimedBrushForStyle =
                (BarcodeSelectionBasicOverlayStyle style) => new Brush((IBrush)BarcodeSelectionBasicOverlayProxy.DefaultAimedBrushProxy(style.ToNative()));

            IBarcodeSelectionBasicOverlay.DefaultSelectedBrushForStyle =
                (BarcodeSelectionBasicOverlayStyle style) => new Brush((IBrush)BarcodeSelectionBasicOverlayProxy.DefaultSelectedBrushProxy(style.ToNative()));

            IBarcodeSelectionBasicOverlay.DefaultSelectingBrushForStyle =
                (BarcodeSelectionBasicOverlayStyle style) => new Brush((IBrush)BarcodeSelectionBasicOverlayProxy.DefaultSelectingBrushProxy(style.ToNative()));

            IBarcodeSelectionBasicOverlay.DefaultTrackedBrushForStyle =
                (BarcodeSelectionBasicOverlayStyle style) => new Brush((IBrush)BarcodeSelectionBasicOverlayProxy.DefaultTrackedBrushProxy(style.ToNative()));
        }

        /// <summary>
        /// Internal, so outside callers build instances through the Create overloads.
        /// </summary>
        internal BarcodeSelectionBasicOverlay(
            BarcodeSelection barcodeSelection,
            DataCaptureView? view,
             BarcodeSelectionBasicOverlayStyle? style = null
        )
        {
            // Resolving here runs the factory registered in the static constructor with these
            // three named values.
            Implementation = Common.Internals.Container.Resolve<IBarcodeSelectionBasicOverlay>(new Dictionary<string, object?>
            {
                {
                    "barcodeSelection", barcodeSelection
                },
                {
                    "view", view
                },
                {   
                    "style", style
                }
            });
            // Links the implementation back to this wrapper.
            Implementation.Owner = this;
        }

        /// <summary>
        /// These forward to interface delegates that are null until the static constructor assigns
        /// them; calling through this class triggers that constructor first.
        /// </summary>
        public static Brush DefaultTrackedBrushForStyle(BarcodeSelectionBasicOverlayStyle style) => IBarcodeSelectionBasicOverlay.DefaultTrackedBrushForStyle(style);

        public static Brush DefaultAimedBrushForStyle(BarcodeSelectionBasicOverlayStyle style) => IBarcodeSelectionBasicOverlay.DefaultAimedBrushForStyle(style);
        public static Brush DefaultSelectedBrushForStyle(BarcodeSelectionBasicOverlayStyle style) => IBarcodeSelectionBasicOverlay.DefaultSelectedBrushForStyle(style);
        public static Brush DefaultSelectingBrushForStyle(BarcodeSelectionBasicOverlayStyle style) => IBarcodeSelectionBasicOverlay.DefaultSelectingBrushForStyle(style);

        /// <summary>
        /// Only barcodeSelection is null-checked; view and style are passed on as given, here both
        /// null.
        /// </summary>
        public static BarcodeSelectionBasicOverlay Create(BarcodeSelection barcodeSelection) => new BarcodeSelectionBasicOverlay(
            barcodeSelection.RequireNotNull(nameof(barcodeSelection)), null
        );

        public static BarcodeSelectionBasicOverlay Create(BarcodeSelection barcodeSelection, DataCaptureView view) => new BarcodeSelectionBasicOverlay(
            barcodeSelection.RequireNotNull(nameof(barcodeSelection)), view
        );

        public static BarcodeSelectionBasicOverlay Create(BarcodeSelection barcodeSelection, DataCaptureView view, BarcodeSelectionBasicOverlayStyle style) => new BarcodeSelectionBasicOverlay(
            barcodeSelection.RequireNotNull(nameof(barcodeSelection)), view, style
        );

        /// <summary>
        /// Style without a view: the view slot is passed as null.
        /// </summary>
        public static BarcodeSelectionBasicOverlay Create(BarcodeSelection barcodeSelection, BarcodeSelectionBasicOverlayStyle style) => new BarcodeSelectionBasicOverlay(
            barcodeSelection.RequireNotNull(nameof(barcodeSelection)), null, style
        );

        public Brush TrackedBrush
        {
            get => Implementation.TrackedBrush;
            // Brush setters reject null through RequireNotNull, which is given the property name
            // for its error.
            set => Implementation.TrackedBrush = value.RequireNotNull(nameof(TrackedBrush));
        }

        public Brush AimedBrush
        {
            get => Implementation.AimedBrush;
            set => Implementation.AimedBrush = value.RequireNotNull(nameof(AimedBrush));
        }

        public Brush SelectedBrush
        {
            get => Implementation.SelectedBrush;
            set => Implementation.SelectedBrush = value.RequireNotNull(nameof(SelectedBrush));
        }

        public Brush SelectingBrush
        {
            get => Implementation.SelectingBrush;
            set => Implementation.SelectingBrush = value.RequireNotNull(nameof(SelectingBrush));
        }

        /// <summary>
        /// Boolean flags are forwarded without any check.
        /// </summary>
        public bool ShouldShowScanAreaGuides
        {
            get => Implementation.ShouldShowScanAreaGuides;
            set => Implementation.ShouldShowScanAreaGuides = value;
        }

        public bool ShouldShowHints
        {
            get => Implementation.ShouldShowHints;
            set => Implementation.ShouldShowHints = value;
        }

        /// <summary>
        /// Read-only, supplied by the implementation.
        /// </summary>
        public IViewfinder Viewfinder => Implementation.Viewfinder;

        public BarcodeSelectionBasicOverlayStyle Style => Implementation.Style;

        /// <summary>
        /// The implementation stores the color as a packed int; the getter rebuilds an Android
        /// Color from it and the setter converts back with the explicit int cast.
        /// </summary>
        public Android.Graphics.Color FrozenBackgroundColor
        {
            get => new Android.Graphics.Color(Implementation.FrozenBackgroundColor);
            set => Implementation.FrozenBackgroundColor = (int)value;
        }

        public void ClearSelectedBarcodeBrushes() => Implementation.ClearSelectedBarcodeBrushes();

        /// <summary>
        /// Hint text setters pass the string on with no null check.
        /// </summary>
        public void SetTextForSelectOrDoubleTapToFreezeHint(string text) => Implementation.SetTextForSelectOrDoubleTapToFreezeHint(text);

        public void SetTextForTapToSelectHint(string text) => Implementation.SetTextForTapToSelectHint(text);

        public void SetTextForDoubleTapToUnfreezeHint(string text) => Implementation.SetTextForDoubleTapToUnfreezeHint(text);

        public void SetTextForTapAnywhereToSelectHint(string text) => Implementation.SetTextForTapAnywhereToSelectHint(text);

        public void SetTextForAimToSelectAutoHint(string text) => Implementation.SetTextForAimToSelectAutoHint(text);

        /// <summary>
        /// Brush providers are forwarded unchecked, unlike the brush properties.
        /// </summary>
        public void SetAimedBarcodeBrushProvider(IBarcodeSelectionBrushProvider brushProvider) => Implementation.SetAimedBarcodeBrushProvider(brushProvider);

        public void SetTrackedBarcodeBrushProvider(IBarcodeSelectionBrushProvider brushProvider) => Implementation.SetTrackedBarcodeBrushProvider(brushProvider);

    }
}
