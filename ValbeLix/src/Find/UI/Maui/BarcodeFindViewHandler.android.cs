/*
 * Android handler that turns the MAUI control into a native find view and keeps the two in step.
 * Property mapper entries copy each display flag and the anchor when the handler connects and on
 * every later change. Hint texts are copied only once the control's changed flag is set. Command
 * entries turn the control's named commands into calls on the native view. CreatePlatformView
 * requires all three capture objects, builds the native view with a FrameLayout container as its
 * parent, and returns that view to MAUI.
 */
using Android.Views;
using Android.Widget;
using Microsoft.Maui.Handlers;
using Microsoft.Maui;
using Evsanix.DataCapture.Barcode.Find.UI.Maui;

namespace Evsanix.DataCapture.Barcode.Find.UI.Maui {
    public class BarcodeFindViewHandler : ViewHandler<BarcodeFindView, UI.BarcodeFindView> {
        /// <summary>
        /// Built on ViewMapper, so base view properties still map; the keys use nameof on the
        /// control and follow its property names.
        /// </summary>
        public static readonly IPropertyMapper<BarcodeFindView, BarcodeFindViewHandler> PropertyMapper = new PropertyMapper<BarcodeFindView, BarcodeFindViewHandler>(ViewMapper) {
            [nameof(BarcodeFindView.ShouldShowUserGuidanceView)] = MapShouldShowUserGuidanceView,
            [nameof(BarcodeFindView.ShouldShowHints)] = MapShouldShowHints,
            [nameof(BarcodeFindView.ShouldShowCarousel)] = MapShouldShowCarousel,
            [nameof(BarcodeFindView.ShouldShowPauseButton)] = MapShouldShowPauseButton,
            [nameof(BarcodeFindView.ShouldShowProgressBar)] = MapShouldShowProgressBar,
            [nameof(BarcodeFindView.ShouldShowTorchControl)] = MapShouldShowTorchControl,
            [nameof(BarcodeFindView.TorchControlPosition)] = MapTorchControlPosition,
            [nameof(BarcodeFindView.TextForCollapseCardsButton)] = MapTextForCollapseCardsButton,
            [nameof(BarcodeFindView.TextForAllItemsFoundSuccessfullyHint)] = MapTextForAllItemsFoundSuccessfullyHint,
            [nameof(BarcodeFindView.TextForPointAtBarcodesToSearchHint)] = MapTextForPointAtBarcodesToSearchHint,
            [nameof(BarcodeFindView.TextForMoveCloserToBarcodesHint)] = MapTextForMoveCloserToBarcodesHint,
            [nameof(BarcodeFindView.TextForTapShutterToPauseScreenHint)] = MapTextForTapShutterToPauseScreenHint,
            [nameof(BarcodeFindView.TextForTapShutterToResumeSearchHint)] = MapTextForTapShutterToResumeSearchHint,
        };

        /// <summary>
        /// Keys are literals that must match the nameof strings the control passes to
        /// Handler.Invoke; a command with no entry here is not dispatched.
        /// </summary>
        public static readonly CommandMapper<BarcodeFindView, BarcodeFindViewHandler> CommandMapper = new(ViewCommandMapper) {
            ["PrepareSearching"] = MapPrepareSearching,
            ["OnPause"] = MapOnPause,
            ["OnResume"] = MapOnResume,
            ["StartSearching"] = MapStartSearching,
            ["StopSearching"] = MapStopSearching,
            ["PauseSearching"] = MapPauseSearching,
        };

        /// <summary>
        /// Keeps the container passed to the native factory referenced for the handler's lifetime;
        /// each new platform view replaces it.
        /// </summary>
        private BarcodeFindViewContainer? parentContainer;
        
        /// <summary>
        /// The parameterless constructor wires the static maps; the second constructor lets a
        /// caller supply its own maps.
        /// </summary>
        public BarcodeFindViewHandler() : base(PropertyMapper, CommandMapper) { }
        public BarcodeFindViewHandler(IPropertyMapper mapper, CommandMapper? commandMapper = null) : base(mapper, commandMapper) { }

        #region PropertyMappers

        /// <summary>
        /// Writes the value unconditionally, so the control's default of true replaces the native
        /// view's starting value as soon as the handler connects.
        /// </summary>
        private static void MapShouldShowUserGuidanceView(BarcodeFindViewHandler handler, BarcodeFindView view) {
            handler.PlatformView.ShouldShowUserGuidanceView = view.ShouldShowUserGuidanceView;
        }
        private static void MapTextForTapShutterToResumeSearchHint(BarcodeFindViewHandler handler, BarcodeFindView view) {
            // Skipped until the control has seen a change, so the native default wording stays;
            // the ! only silences the nullable warning and does not check the value.
            if (view.TextForTapShutterToResumeSearchHintDefaultChanged) {
                handler.PlatformView.TextForTapShutterToResumeSearchHint = view.TextForTapShutterToResumeSearchHint!;
            }
        }
        private static void MapTextForTapShutterToPauseScreenHint(BarcodeFindViewHandler handler, BarcodeFindView view) {
            if (view.TextForTapShutterToPauseScreenHintDefaultChanged) {
                handler.PlatformView.TextForTapShutterToPauseScreenHint = view.TextForTapShutterToPauseScreenHint!;
            }
        }
        private static void MapTextForPointAtBarcodesToSearchHint(BarcodeFindViewHandler handler, BarcodeFindView view) {
            if (view.TextForPointAtBarcodesToSearchHintDefaultChanged) {
                handler.PlatformView.TextForPointAtBarcodesToSearchHint = view.TextForPointAtBarcodesToSearchHint!;
            }
        }
        private static void MapTextForAllItemsFoundSuccessfullyHint(BarcodeFindViewHandler handler, BarcodeFindView view) {
            if (view.TextForAllItemsFoundSuccessfullyHintDefaultChanged) {
                handler.PlatformView.TextForAllItemsFoundSuccessfullyHint = view.TextForAllItemsFoundSuccessfullyHint!;
            }
        }
        private static void MapTextForCollapseCardsButton(BarcodeFindViewHandler handler, BarcodeFindView view) {
            if (view.TextForCollapseCardsButtonDefaultChanged) {
                handler.PlatformView.TextForCollapseCardsButton = view.TextForCollapseCardsButton!;
            }
        }
        /// <summary>
        /// Always copied, so the TopLeft default is applied on connect even if the caller never
        /// sets a position.
        /// </summary>
        private static void MapTorchControlPosition(BarcodeFindViewHandler handler, BarcodeFindView view) {
                handler.PlatformView.TorchControlPosition = view.TorchControlPosition;
            }
        private static void MapShouldShowTorchControl(BarcodeFindViewHandler handler, BarcodeFindView view) {
            handler.PlatformView.ShouldShowTorchControl = view.ShouldShowTorchControl;
        }
        private static void MapShouldShowProgressBar(BarcodeFindViewHandler handler, BarcodeFindView view) {
            handler.PlatformView.ShouldShowProgressBar = view.ShouldShowProgressBar;
        }
        private static void MapShouldShowPauseButton(BarcodeFindViewHandler handler, BarcodeFindView view) {
            handler.PlatformView.ShouldShowPauseButton = view.ShouldShowPauseButton;
        }
        private static void MapShouldShowCarousel(BarcodeFindViewHandler handler, BarcodeFindView view) {
            handler.PlatformView.ShouldShowCarousel = view.ShouldShowCarousel;
        }
        private static void MapShouldShowHints(BarcodeFindViewHandler handler, BarcodeFindView view) {
            handler.PlatformView.ShouldShowHints = view.ShouldShowHints;
        }
        private static void MapTextForMoveCloserToBarcodesHint(BarcodeFindViewHandler handler, BarcodeFindView view) {
            if (view.TextForMoveCloserToBarcodesHintDefaultChanged) {
                handler.PlatformView.TextForMoveCloserToBarcodesHint = view.TextForMoveCloserToBarcodesHint!;
            }
        }

        #endregion

        #region CommandMappers

        /// <summary>
        /// Each command ignores its argument and calls the native method of the same name.
        /// </summary>
        private static void MapStopSearching(BarcodeFindViewHandler handler, BarcodeFindView view, Object? arg) {
            handler.PlatformView.StopSearching();
        }
        private static void MapPauseSearching(BarcodeFindViewHandler handler, BarcodeFindView view, Object? arg) {
            handler.PlatformView.PauseSearching();
        }
        private static void MapStartSearching(BarcodeFindViewHandler handler, BarcodeFindView view, Object? arg) {
            handler.PlatformView.StartSearching();
        }
        private static void MapPrepareSearching(BarcodeFindViewHandler handler, BarcodeFindView view, Object? arg) { }
        /// <summary>
        /// Forwards the control's pause and resume lifecycle calls unchanged to the native view.
        /// </summary>
        private static void MapOnPause(BarcodeFindViewHandler handler, BarcodeFindView view, Object? arg) { 
            handler.PlatformView.OnPause();
        }
        private static void MapOnResume(BarcodeFindViewHandler handler, BarcodeFindView view, Object? arg) {
            handler.PlatformView.OnResume();
        }
        #endregion

        /// <summary>
        /// MAUI calls this when the handler connects. It fails fast with ApplicationException if
        /// any capture object is missing, because the native factory needs all three.
        /// </summary>
        protected override UI.BarcodeFindView CreatePlatformView() {
            if (VirtualView.DataCaptureContext is null) {
                throw new ApplicationException("DataCaptureContext property has not been set.");
            }

            if (VirtualView.BarcodeFind is null) {
                throw new ApplicationException("$BarcodeFind property has not been set.");
            }

            if (VirtualView.BarcodeFindViewSettings is null) {
                throw new ApplicationException("$BarcodeFindViewSettings property has not been set.");
            }
            
            // Context is the Android context MAUI gives the handler; the ! assumes it is present
            // at creation time.
            parentContainer = new BarcodeFindViewContainer(Context!);
            
            var barcodeFindView = UI.BarcodeFindView.Create(
                parentContainer, VirtualView.DataCaptureContext, VirtualView.BarcodeFind, VirtualView.BarcodeFindViewSettings);

            // Hide the finish button.
            barcodeFindView.ShouldShowFinishButton = false;

            // Empties the container after creation, because Android refuses to add a view that
            // still has a parent and MAUI adds the returned view to its own layout.
            parentContainer.RemoveAllViews();
            // Asks Android for a fresh measure and layout pass on the new native view.
            barcodeFindView.RequestLayout();
        
            return barcodeFindView;
        }
    }

    /// <summary>
    /// FrameLayout passed to the native factory as its parent; when attached to a window it
    /// requests another layout pass.
    /// </summary>
    public class BarcodeFindViewContainer : FrameLayout {
        
        public BarcodeFindViewContainer(Android.Content.Context context) : base(context)
        {
        }

        protected override void OnAttachedToWindow() {
            // The base call runs first, so the attach completes before the layout request.
            base.OnAttachedToWindow();    
            RequestLayout();
        }
    }
}
