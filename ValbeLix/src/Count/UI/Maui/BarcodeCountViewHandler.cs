/*
 * Connects the cross-platform BarcodeCountView to the native BarcodeCountView of the same name in
 * the platform namespace. The property mapper copies each mapped virtual-view property onto the
 * platform view, and the command mapper forwards calls that carry an optional argument.
 * CreatePlatformView builds the platform view from the virtual view's DataCaptureContext,
 * BarcodeCount and ViewStyle, and it throws if either of the first two is null. Those two must
 * therefore be set before the handler is created. Some mapper entries have empty bodies, so those
 * properties stay on the virtual view and never reach the platform view.
 */
using Microsoft.Maui.Handlers;
using System;

namespace Evsanix.DataCapture.Barcode.Count.UI.Maui {
    /// <summary>
    /// The first type argument is the virtual view and the second is the native view, so
    /// PlatformView in every mapper below is typed as the native BarcodeCountView and its
    /// properties can be assigned without casts.
    /// </summary>
    public class BarcodeCountViewHandler : ViewHandler<BarcodeCountView, Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountView> {

        /// <summary>
        /// Uses the static PropertyMapper and CommandMapper declared below, which is the usual path
        /// when the handler is registered without a custom mapper.
        /// </summary>
        public BarcodeCountViewHandler() : base(PropertyMapper, CommandMapper) {
        }

        /// <summary>
        /// Lets a caller supply its own mappers, for example one chained from PropertyMapper with
        /// extra entries; when commandMapper is omitted, null is passed to the base constructor.
        /// </summary>
        public BarcodeCountViewHandler(Microsoft.Maui.IPropertyMapper mapper, Microsoft.Maui.CommandMapper commandMapper = null) : base(mapper, commandMapper) {
        }

        /// <summary>
        /// Chained to ViewHandler.ViewMapper so the standard view properties are still mapped
        /// alongside these. Keys use nameof on the virtual-view properties, so a property change is
        /// dispatched only when the raised property name equals the key. Note that the
        /// ShouldShowUserGuidanceView key runs a method named MapShowUserGuidanceView.
        /// </summary>
        public static readonly Microsoft.Maui.IPropertyMapper<BarcodeCountView, BarcodeCountViewHandler> PropertyMapper = new Microsoft.Maui.PropertyMapper<BarcodeCountView, BarcodeCountViewHandler>(ViewHandler.ViewMapper) {
            [nameof(BarcodeCountView.ShouldShowUserGuidanceView)] = MapShowUserGuidanceView,
            [nameof(BarcodeCountView.ShouldShowListButton)] = MapShouldShowListButton,
            [nameof(BarcodeCountView.ShouldShowExitButton)] = MapShouldShowExitButton,
            [nameof(BarcodeCountView.ShouldShowShutterButton)] = MapShouldShowShutterButton,
            [nameof(BarcodeCountView.ShouldShowHints)] = MapShouldShowHints,
            [nameof(BarcodeCountView.ShouldShowClearHighlightsButton)] = MapShouldShowClearHighlightsButton,
            [nameof(BarcodeCountView.ShouldShowSingleScanButton)] = MapShouldShowSingleScanButton,
            [nameof(BarcodeCountView.ShouldShowStatusModeButton)] = MapShouldShowStatusModeButton,
            [nameof(BarcodeCountView.ShouldShowFloatingShutterButton)] = MapShouldShowFloatingShutterButton,
            [nameof(BarcodeCountView.ShouldShowToolbar)] = MapShouldShowToolbar,
            [nameof(BarcodeCountView.ShouldShowScanAreaGuides)] = MapShouldShowScanAreaGuides,
            [nameof(BarcodeCountView.ShouldShowListProgressBar)] = MapShouldShowListProgressBar,
            [nameof(BarcodeCountView.RecognizedBrush)] = MapRecognizedBrush,
            [nameof(BarcodeCountView.UnrecognizedBrush)] = MapUnrecognizedBrush,
            [nameof(BarcodeCountView.NotInListBrush)] = MapNotInListBrush,
            [nameof(BarcodeCountView.ListButtonAccessibilityLabel)] = MapListButtonAccessibilityLabel,
            [nameof(BarcodeCountView.ExitButtonAccessibilityLabel)] = MapExitButtonAccessibilityLabel,
            [nameof(BarcodeCountView.ShutterButtonAccessibilityLabel)] = MapShutterButtonAccessibilityLabel,
            [nameof(BarcodeCountView.FloatingShutterButtonAccessibilityLabel)] = MapFloatingShutterButtonAccessibilityLabel,
            [nameof(BarcodeCountView.SingleScanButtonAccessibilityLabel)] = MapSingleScanButtonAccessibilityLabel,
            [nameof(BarcodeCountView.ClearHighlightsButtonAccessibilityLabel)] = MapClearHighlightsButtonAccessibilityLabel,
            [nameof(BarcodeCountView.StatusModeButtonAccessibilityLabel)] = MapStatusModeButtonAccessibilityLabel,
            [nameof(BarcodeCountView.StatusModeButtonAccessibilityHint)] = MapStatusModeButtonAccessibilityHint,
            [nameof(BarcodeCountView.StatusModeButtonContentDescription)] = MapStatusModeButtonContentDescription,
            [nameof(BarcodeCountView.ListButtonAccessibilityHint)] = MapListButtonAccessibilityHint,
            [nameof(BarcodeCountView.ExitButtonAccessibilityHint)] = MapExitButtonAccessibilityHint,
            [nameof(BarcodeCountView.ShutterButtonAccessibilityHint)] = MapShutterButtonAccessibilityHint,
            [nameof(BarcodeCountView.FloatingShutterButtonAccessibilityHint)] = MapFloatingShutterButtonAccessibilityHint,
            [nameof(BarcodeCountView.ClearHighlightsButtonAccessibilityHint)] = MapClearHighlightsButtonAccessibilityHint,
            [nameof(BarcodeCountView.SingleScanButtonAccessibilityHint)] = MapSingleScanButtonAccessibilityHint,
            [nameof(BarcodeCountView.ClearHighlightsButtonText)] = MapClearHighlightsButtonText,
            [nameof(BarcodeCountView.ListButtonContentDescription)] = MapListButtonContentDescription,
            [nameof(BarcodeCountView.ExitButtonContentDescription)] = MapExitButtonContentDescription,
            [nameof(BarcodeCountView.ShutterButtonContentDescription)] = MapShutterButtonContentDescription,
            [nameof(BarcodeCountView.ClearHighlightsButtonContentDescription)] = MapClearHighlightsButtonContentDescription,
            [nameof(BarcodeCountView.SingleScanButtonContentDescription)] = MapSingleScanButtonContentDescription,
            [nameof(BarcodeCountView.FloatingShutterButtonContentDescription)] = MapFloatingShutterButtonContentDescription,
            [nameof(BarcodeCountView.TextForUnrecognizedBarcodesDetectedHint)] = MapTextForUnrecognizedBarcodesDetectedHint,
            [nameof(BarcodeCountView.TextForTapShutterToScanHint)] = MapTextForTapShutterToScanHint,
            [nameof(BarcodeCountView.TextForScanningHint)] = MapTextForScanningHint,
            [nameof(BarcodeCountView.TextForMoveCloserAndRescanHint)] = MapTextForMoveCloserAndRescanHint,
            [nameof(BarcodeCountView.TextForMoveFurtherAndRescanHint)] = MapTextForMoveFurtherAndRescanHint,
            [nameof(BarcodeCountView.ExitButtonText)] = MapExitButtonText
        };

        /// <summary>
        /// Chained to ViewHandler.ViewCommandMapper; each entry receives the handler, the virtual
        /// view and an untyped argument, and each handler below checks that argument itself.
        /// </summary>
        public static readonly Microsoft.Maui.CommandMapper<BarcodeCountView, BarcodeCountViewHandler> CommandMapper = new(ViewHandler.ViewCommandMapper) {
            [nameof(BarcodeCountView.SetToolbarSettings)] = MapSetToolbarSettings,
            [nameof(BarcodeCountView.ClearHighlights)] = MapClearHighlights,
            [nameof(BarcodeCountView.SetStatusProvider)] = MapSetStatusProvider
        };

        /// <summary>
        /// Each Should* mapper from here to MapShouldShowListProgressBar assigns the boolean
        /// unchanged, so the platform view always mirrors the virtual view's latest value for that
        /// flag.
        /// </summary>
        private static void MapShowUserGuidanceView(BarcodeCountViewHandler handler, BarcodeCountView view) {
            handler.PlatformView.ShouldShowUserGuidanceView = view.ShouldShowUserGuidanceView;
        }

        private static void MapShouldShowListButton(BarcodeCountViewHandler handler, BarcodeCountView view) {
            handler.PlatformView.ShouldShowListButton = view.ShouldShowListButton;
        }

        private static void MapShouldShowExitButton(BarcodeCountViewHandler handler, BarcodeCountView view) {
            handler.PlatformView.ShouldShowExitButton = view.ShouldShowExitButton;
        }

        private static void MapShouldShowShutterButton(BarcodeCountViewHandler handler, BarcodeCountView view) {
            handler.PlatformView.ShouldShowShutterButton = view.ShouldShowShutterButton;
        }

        private static void MapShouldShowHints(BarcodeCountViewHandler handler, BarcodeCountView view) {
            handler.PlatformView.ShouldShowHints = view.ShouldShowHints;
        }

        private static void MapShouldShowClearHighlightsButton(BarcodeCountViewHandler handler, BarcodeCountView view) {
            handler.PlatformView.ShouldShowClearHighlightsButton = view.ShouldShowClearHighlightsButton;
        }

        private static void MapShouldShowSingleScanButton(BarcodeCountViewHandler handler, BarcodeCountView view) {
            handler.PlatformView.ShouldShowSingleScanButton = view.ShouldShowSingleScanButton;
        }

        private static void MapShouldShowStatusModeButton(BarcodeCountViewHandler handler, BarcodeCountView view) {
            handler.PlatformView.ShouldShowStatusModeButton = view.ShouldShowStatusModeButton;
        }

        private static void MapShouldShowFloatingShutterButton(BarcodeCountViewHandler handler, BarcodeCountView view) {
            handler.PlatformView.ShouldShowFloatingShutterButton = view.ShouldShowFloatingShutterButton;
        }

        private static void MapShouldShowToolbar(BarcodeCountViewHandler handler, BarcodeCountView view) {
            handler.PlatformView.ShouldShowToolbar = view.ShouldShowToolbar;
        }

        private static void MapShouldShowScanAreaGuides(BarcodeCountViewHandler handler, BarcodeCountView view) {
            handler.PlatformView.ShouldShowScanAreaGuides = view.ShouldShowScanAreaGuides;
        }

        private static void MapShouldShowListProgressBar(BarcodeCountViewHandler handler, BarcodeCountView view) {
            handler.PlatformView.ShouldShowListProgressBar = view.ShouldShowListProgressBar;
        }

        /// <summary>
        /// Brushes are assigned as they are, with no conversion, so the brush type exposed by the
        /// virtual view must be one the platform view's property accepts; the same holds for the
        /// unrecognized and not-in-list brushes below.
        /// </summary>
        private static void MapRecognizedBrush(BarcodeCountViewHandler handler, BarcodeCountView view) {
            handler.PlatformView.RecognizedBrush = view.RecognizedBrush;
        }

        private static void MapUnrecognizedBrush(BarcodeCountViewHandler handler, BarcodeCountView view) {
            handler.PlatformView.UnrecognizedBrush = view.UnrecognizedBrush;
        }

        private static void MapNotInListBrush(BarcodeCountViewHandler handler, BarcodeCountView view) {
            handler.PlatformView.NotInListBrush = view.NotInListBrush;
        }

        /// <summary>
        /// This and the other empty mappers keep their key registered, but the value set on the
        /// virtual view is never passed on, so changing it has no visible effect on the platform
        /// view.
        /// </summary>
        private static void MapListButtonAccessibilityLabel(BarcodeCountViewHandler handler, BarcodeCountView view) {
            // Android does not have this setting
        }

        private static void MapExitButtonAccessibilityLabel(BarcodeCountViewHandler handler, BarcodeCountView view) {
            // Android does not have this setting
        }

        private static void MapShutterButtonAccessibilityLabel(BarcodeCountViewHandler handler, BarcodeCountView view) {
            // Android does not have this setting
        }

        private static void MapFloatingShutterButtonAccessibilityLabel(BarcodeCountViewHandler handler, BarcodeCountView view) {
            // Android does not have this setting
        }

        private static void MapSingleScanButtonAccessibilityLabel(BarcodeCountViewHandler handler, BarcodeCountView view) {
            // Android does not have this setting
        }

        private static void MapClearHighlightsButtonAccessibilityLabel(BarcodeCountViewHandler handler, BarcodeCountView view) {
            // Android does not have this setting
        }


        /// <summary>
        /// Like the other accessibility label mappers above, the status mode label is accepted and
        /// dropped.
        /// </summary>
        private static void MapStatusModeButtonAccessibilityLabel(BarcodeCountViewHandler handler, BarcodeCountView view) {
            // Android does not have this setting
        }


        /// <summary>
        /// The hint is dropped here, but the matching content description in the next mapper is
        /// applied, so for the status mode button only the content description reaches the platform
        /// view.
        /// </summary>
        private static void MapStatusModeButtonAccessibilityHint(BarcodeCountViewHandler handler, BarcodeCountView view) {
            // Android does not have this setting
        }

        /// <summary>
        /// Assigned unconditionally, so a null or empty value on the virtual view is passed through
        /// to the platform view as it is.
        /// </summary>
        private static void MapStatusModeButtonContentDescription(BarcodeCountViewHandler handler, BarcodeCountView view) {
            handler.PlatformView.StatusModeButtonContentDescription = view.StatusModeButtonContentDescription;
        }

        /// <summary>
        /// The list, exit, shutter, floating shutter, clear highlights and single scan
        /// accessibility hints are all dropped in the same way.
        /// </summary>
        private static void MapListButtonAccessibilityHint(BarcodeCountViewHandler handler, BarcodeCountView view) {
            // Android does not have this setting
        }

        private static void MapExitButtonAccessibilityHint(BarcodeCountViewHandler handler, BarcodeCountView view) {
            // Android does not have this setting
        }

        private static void MapShutterButtonAccessibilityHint(BarcodeCountViewHandler handler, BarcodeCountView view) {
            // Android does not have this setting
        }

        private static void MapFloatingShutterButtonAccessibilityHint(BarcodeCountViewHandler handler, BarcodeCountView view) {
            // Android does not have this setting
        }

        private static void MapClearHighlightsButtonAccessibilityHint(BarcodeCountViewHandler handler, BarcodeCountView view) {
            // Android does not have this setting
        }

        private static void MapSingleScanButtonAccessibilityHint(BarcodeCountViewHandler handler, BarcodeCountView view) {
            // Android does not have this setting
        }

        /// <summary>
        /// The clear highlights button text is applied directly, unlike its accessibility hint and
        /// label, which are dropped.
        /// </summary>
        private static void MapClearHighlightsButtonText(BarcodeCountViewHandler handler, BarcodeCountView view) {
            handler.PlatformView.ClearHighlightsButtonText = view.ClearHighlightsButtonText;
        }

        /// <summary>
        /// The content description mappers that follow all assign directly, with no null check or
        /// flag check.
        /// </summary>
        private static void MapListButtonContentDescription(BarcodeCountViewHandler handler, BarcodeCountView view) {
            handler.PlatformView.ListButtonContentDescription = view.ListButtonContentDescription;
        }

        private static void MapExitButtonContentDescription(BarcodeCountViewHandler handler, BarcodeCountView view) {
            handler.PlatformView.ExitButtonContentDescription = view.ExitButtonContentDescription;
        }

        private static void MapShutterButtonContentDescription(BarcodeCountViewHandler handler, BarcodeCountView view) {
            handler.PlatformView.ShutterButtonContentDescription = view.ShutterButtonContentDescription;
        }

        private static void MapClearHighlightsButtonContentDescription(BarcodeCountViewHandler handler, BarcodeCountView view) {
            handler.PlatformView.ClearHighlightsButtonContentDescription = view.ClearHighlightsButtonContentDescription;
        }

        private static void MapSingleScanButtonContentDescription(BarcodeCountViewHandler handler, BarcodeCountView view) {
            handler.PlatformView.SingleScanButtonContentDescription = view.SingleScanButtonContentDescription;
        }

        private static void MapFloatingShutterButtonContentDescription(BarcodeCountViewHandler handler, BarcodeCountView view) {
            handler.PlatformView.FloatingShutterButtonContentDescription = view.FloatingShutterButtonContentDescription;
        }

        /// <summary>
        /// This is the only text mapper guarded by a flag. When
        /// TextForUnrecognizedBarcodesDetectedHintDefaultChanged is false, for example during the
        /// mapping run made when the handler connects and before anyone has set the text, nothing
        /// is assigned and the platform view keeps whatever hint text it already had.
        /// </summary>
        private static void MapTextForUnrecognizedBarcodesDetectedHint(BarcodeCountViewHandler handler, BarcodeCountView view) {
            if (view.TextForUnrecognizedBarcodesDetectedHintDefaultChanged) {
                handler.PlatformView.TextForUnrecognizedBarcodesDetectedHint = view.TextForUnrecognizedBarcodesDetectedHint;
            }
        }

        /// <summary>
        /// Unlike the unrecognized-barcodes hint above, this and the other hint texts below are
        /// assigned every time they are mapped, so the virtual view's current value always replaces
        /// the platform view's text.
        /// </summary>
        private static void MapTextForTapShutterToScanHint(BarcodeCountViewHandler handler, BarcodeCountView view) {
            handler.PlatformView.TextForTapShutterToScanHint = view.TextForTapShutterToScanHint;
        }

        private static void MapTextForScanningHint(BarcodeCountViewHandler handler, BarcodeCountView view) {
            handler.PlatformView.TextForScanningHint = view.TextForScanningHint;
        }

        private static void MapTextForMoveCloserAndRescanHint(BarcodeCountViewHandler handler, BarcodeCountView view) {
            handler.PlatformView.TextForMoveCloserAndRescanHint = view.TextForMoveCloserAndRescanHint;
        }

        private static void MapTextForMoveFurtherAndRescanHint(BarcodeCountViewHandler handler, BarcodeCountView view) {
            handler.PlatformView.TextForMoveFurtherAndRescanHint = view.TextForMoveFurtherAndRescanHint;
        }

        /// <summary>
        /// The exit button text is assigned directly, while its accessibility label and hint
        /// mappers above do nothing.
        /// </summary>
        private static void MapExitButtonText(BarcodeCountViewHandler handler, BarcodeCountView view) {
            handler.PlatformView.ExitButtonText = view.ExitButtonText;
        }

        /// <summary>
        /// The argument must be a BarcodeCountToolbarSettings instance. If it is null or any other
        /// type, the pattern match fails and the command does nothing, without throwing.
        /// </summary>
        private static void MapSetToolbarSettings(BarcodeCountViewHandler handler, BarcodeCountView view, object arg) {
            if (arg is BarcodeCountToolbarSettings toolbarSettings) {
                handler.PlatformView.SetToolbarSettings(toolbarSettings);
            }
        }

        /// <summary>
        /// The argument is ignored; any call, with or without an argument, clears the highlights on
        /// the platform view.
        /// </summary>
        private static void MapClearHighlights(BarcodeCountViewHandler handler, BarcodeCountView view, object arg) {
            handler.PlatformView.ClearHighlights();
        }

        /// <summary>
        /// A null or wrongly typed argument fails the pattern match, so this command cannot be used
        /// to pass null to SetStatusProvider; such calls are ignored.
        /// </summary>
        private static void MapSetStatusProvider(BarcodeCountViewHandler handler, BarcodeCountView view, object arg) {
            if (arg is IBarcodeCountStatusProvider statusProvider) {
                handler.PlatformView.SetStatusProvider(statusProvider);
            }
        }

        /// <summary>
        /// Runs when the handler creates its native view, which is before any property or command
        /// mapping can reach PlatformView. The context is checked before BarcodeCount, so if both
        /// are missing the error names DataCaptureContext.
        /// </summary>
        protected override Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountView CreatePlatformView() {
            if (VirtualView.DataCaptureContext == null) {
                throw new ApplicationException("DataCaptureContext property has not been set.");
            }
            // Throwing here instead of returning null means a view that lacks BarcodeCount fails
            // as soon as its handler is created, not later inside a mapper.
            if (VirtualView.BarcodeCount == null) {
                throw new ApplicationException("$BarcodeCount property has not been set.");
            }
            // ViewStyle is passed without a null check, and Context is the handler's platform
            // context, not the DataCaptureContext.
            return Evsanix.DataCapture.Barcode.Count.UI.BarcodeCountView.Create(Context, VirtualView.DataCaptureContext, VirtualView.BarcodeCount, VirtualView.ViewStyle);
        }
    }
}
