/*
 * Declares what a basic overlay implementation must expose: brushes, hint and guide flags,
 * viewfinder, style and frozen background color, plus hint text and brush-provider setters. Static
 * delegate properties hold the per-style default brushes; they start as null and stay so until the
 * public overlay class's static constructor assigns them.
 */
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.UI;
using Evsanix.DataCapture.Core.UI.Viewfinder;
using Evsanix.DataCapture.Core.UI.Style;
using Evsanix.DataCapture.Core.UI.Style.Internals;

namespace Evsanix.DataCapture.Barcode.Selection.UI.Overlay.Internals
{
    /// <summary>
    /// Implementations also carry an owner reference to the public wrapper through IOwner.
    /// </summary>
    internal interface IBarcodeSelectionBasicOverlay : IOwner<BarcodeSelectionBasicOverlay>
    {
        Brush TrackedBrush { get; set; }
        Brush AimedBrush { get; set; }
        Brush SelectedBrush { get; set; }
        Brush SelectingBrush { get; set; }
        bool ShouldShowScanAreaGuides { get; set; }
        bool ShouldShowHints { get; set; }
        Evsanix.DataCapture.Core.UI.Viewfinder.IViewfinder Viewfinder { get; }
        BarcodeSelectionBasicOverlayStyle Style { get; }
        
        /// <summary>
        /// Kept as a packed int; the wrapper converts to and from an Android Color.
        /// </summary>
        int FrozenBackgroundColor { get; set; }

        void ClearSelectedBarcodeBrushes();
        void SetTextForSelectOrDoubleTapToFreezeHint(string text);
        void SetTextForTapToSelectHint(string text);
        void SetTextForDoubleTapToUnfreezeHint(string text);
        void SetTextForTapAnywhereToSelectHint(string text);
        void SetTextForAimToSelectAutoHint(string text);
        void SetAimedBarcodeBrushProvider(IBarcodeSelectionBrushProvider brushProvider);
        void SetTrackedBarcodeBrushProvider(IBarcodeSelectionBrushProvider brushProvider);

        /// <summary>
        /// The null! initializer only silences nullability warnings; invoking any of these four
        /// delegates before they are assigned throws NullReferenceException.
        /// </summary>
        static System.Func<BarcodeSelectionBasicOverlayStyle, Brush> DefaultTrackedBrushForStyle { get; set; } = null!;

        static System.Func<BarcodeSelectionBasicOverlayStyle, Brush> DefaultAimedBrushForStyle { get; set; } = null!;

        static System.Func<BarcodeSelectionBasicOverlayStyle, Brush> DefaultSelectedBrushForStyle { get; set; } = null!;

        static System.Func<BarcodeSelectionBasicOverlayStyle, Brush> DefaultSelectingBrushForStyle { get; set; } = null!;
    }
}
