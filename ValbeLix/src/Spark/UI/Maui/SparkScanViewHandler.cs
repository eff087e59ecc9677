/*
 * Connects the MAUI SparkScanView control to the native Android SparkScan view. CreatePlatformView
 * checks that the capture context, SparkScan mode and view settings are set, then builds the
 * native view. ConnectHandler then adjusts the start and scanning button texts to match whether
 * hold-to-scan is enabled. After that, PropertyMapper copies each mapped control property onto the
 * native view, converting MAUI colors with ToPlatform. CommandMapper turns named commands from the
 * control into native calls, with page appearing and disappearing mapped to resume and pause.
 */
using System;
using Android.Graphics;
using Microsoft.Maui.Handlers;
using Microsoft.Maui.Platform;
using Evsanix.DataCapture.Barcode.Spark.UI;

namespace Evsanix.DataCapture.Barcode.Spark.UI.Maui
{
    public class SparkScanViewHandler : ViewHandler<SparkScanView, Evsanix.DataCapture.Barcode.Spark.UI.SparkScanView>
    {
        /// <summary>
        /// Built on ViewHandler.ViewMapper so the base view properties still map. Each entry keys a
        /// control property name to a static method that copies that value to the native view. MAUI
        /// runs every entry when the handler connects and runs the matching entry whenever that
        /// property changes.
        /// </summary>
        public static readonly IPropertyMapper<SparkScanView, SparkScanViewHandler> PropertyMapper = new PropertyMapper<SparkScanView, SparkScanViewHandler>(ViewHandler.ViewMapper)
        {
            [nameof(SparkScanView.ShouldShowScanAreaGuides)] = MapShouldShowScanAreaGuides,
            [nameof(SparkScanView.FastFindButtonVisible)] = MapFastFindButtonVisible,
            [nameof(SparkScanView.SoundModeButtonVisible)] = MapSoundModeButtonVisible,
            [nameof(SparkScanView.HapticModeButtonVisible)] = MapHapticModeButtonVisible,
            [nameof(SparkScanView.BarcodeCountButtonVisible)] = MapBarcodeCountButtonVisible,
            [nameof(SparkScanView.BarcodeFindButtonVisible)] = MapBarcodeFindButtonVisible,
            [nameof(SparkScanView.TargetModeButtonVisible)] = MapTargetModeButtonVisible,
            [nameof(SparkScanView.ScanningBehaviorButtonVisible)] = MapScanningBehaviorButtonVisible,
            [nameof(SparkScanView.TorchButtonVisible)] = MapTorchButtonVisible,
            [nameof(SparkScanView.HandModeButtonVisible)] = MapHandModeButtonVisible,
            [nameof(SparkScanView.StopCapturingText)] = MapStopCapturingText,
            [nameof(SparkScanView.StartCapturingText)] = MapStartCapturingText,
            [nameof(SparkScanView.ResumeCapturingText)] = MapResumeCapturingText,
            [nameof(SparkScanView.ScanningCapturingText)] = MapScanningCapturingText,
            [nameof(SparkScanView.CaptureButtonBackgroundColor)] = MapCaptureButtonBackgroundColor,
            [nameof(SparkScanView.CaptureButtonActiveBackgroundColor)] = MapCaptureButtonActiveBackgroundColor,
            [nameof(SparkScanView.CaptureButtonTintColor)] = MapCaptureButtonTintColor,
            [nameof(SparkScanView.ToolbarBackgroundColor)] = MapToolbarBackgroundColor,
            [nameof(SparkScanView.ToolbarIconActiveTintColor)] = MapToolbarIconActiveTintColor,
            [nameof(SparkScanView.ToolbarIconInactiveTintColor)] = MapToolbarIconInactiveTintColor,
            [nameof(SparkScanView.ZoomSwitchControlVisible)] = MapZoomSwitchControlVisible,
            [nameof(SparkScanView.Feedback)] = MapFeedback,
            [nameof(SparkScanView.PreviewSizeControlVisible)] = MapPreviewSizeControlVisible,
            [nameof(SparkScanView.CameraSwitchButtonVisible)] = MapCameraSwitchButtonVisible,
        };

        /// <summary>
        /// The parent layout that CreatePlatformView builds and hands to the native Create call.
        /// </summary>
        private SparkScanCoordinatorLayout sparkScanCoordinatorLayout;

        /// <summary>
        /// The default constructor uses the static mappers. The second constructor lets a caller
        /// supply its own mapper and passes null when no command mapper is given.
        /// </summary>
        public SparkScanViewHandler() : base(PropertyMapper, CommandMapper)
        {
        }

        public SparkScanViewHandler(IPropertyMapper mapper, CommandMapper commandMapper = null) : base(mapper, commandMapper)
        {
        }

        private static void MapZoomSwitchControlVisible(SparkScanViewHandler handler, SparkScanView view)
        {
            handler.PlatformView.ZoomSwitchControlVisible = view.ZoomSwitchControlVisible;
        }

        private static void MapToolbarIconInactiveTintColor(SparkScanViewHandler handler, SparkScanView view)
        {
            // Color properties go through ToPlatform to become Android colors; the non-color
            // mappers assign values unchanged.
            handler.PlatformView.ToolbarIconInactiveTintColor = view.ToolbarIconInactiveTintColor.ToPlatform();    
        }
        
        private static void MapToolbarIconActiveTintColor(SparkScanViewHandler handler, SparkScanView view)
        {
            handler.PlatformView.ToolbarIconActiveTintColor = view.ToolbarIconActiveTintColor.ToPlatform();
        }

        private static void MapToolbarBackgroundColor(SparkScanViewHandler handler, SparkScanView view)
        {
            handler.PlatformView.ToolbarBackgroundColor = view.ToolbarBackgroundColor.ToPlatform();
        }

        private static void MapCaptureButtonTintColor(SparkScanViewHandler handler, SparkScanView view)
        {
            handler.PlatformView.CaptureButtonTintColor = view.CaptureButtonTintColor.ToPlatform();
        }

        private static void MapCaptureButtonActiveBackgroundColor(SparkScanViewHandler handler, SparkScanView view)
        {
            handler.PlatformView.CaptureButtonActiveBackgroundColor = view.CaptureButtonActiveBackgroundColor.ToPlatform();
        }

        private static void MapCaptureButtonBackgroundColor(SparkScanViewHandler handler, SparkScanView view)
        {
            handler.PlatformView.CaptureButtonBackgroundColor = view.CaptureButtonBackgroundColor.ToPlatform();
        }

        /// <summary>
        /// The text mappers copy the control's text as is. Only OnInitialize applies the
        /// hold-to-scan text swap, so texts changed later arrive without it.
        /// </summary>
        private static void MapScanningCapturingText(SparkScanViewHandler handler, SparkScanView view)
        {
            handler.PlatformView.ScanningCapturingText = view.ScanningCapturingText;
        }

        private static void MapResumeCapturingText(SparkScanViewHandler handler, SparkScanView view)
        {
            handler.PlatformView.ResumeCapturingText = view.ResumeCapturingText;
        }

        private static void MapStartCapturingText(SparkScanViewHandler handler, SparkScanView view)
        {
            handler.PlatformView.StartCapturingText = view.StartCapturingText;
        }

        private static void MapStopCapturingText(SparkScanViewHandler handler, SparkScanView view)
        {
            handler.PlatformView.StopCapturingText = view.StopCapturingText;
        }

        private static void MapHandModeButtonVisible(SparkScanViewHandler handler, SparkScanView view)
        {
            handler.PlatformView.HandModeButtonVisible = view.HandModeButtonVisible;
        }
        
        /// <summary>
        /// Deprecated mappers stay registered in PropertyMapper, so setting these properties still
        /// reaches the native view.
        /// </summary>
        [Obsolete("This property is deprecated as haptic mode button will be removed in the future.")]
        private static void MapHapticModeButtonVisible(SparkScanViewHandler handler, SparkScanView view)
        {
            handler.PlatformView.HapticModeButtonVisible = view.HapticModeButtonVisible;
        }

        [Obsolete("This property is deprecated as sound mode button will be removed in the future.")]
        private static void MapSoundModeButtonVisible(SparkScanViewHandler handler, SparkScanView view)
        {
            handler.PlatformView.SoundModeButtonVisible = view.SoundModeButtonVisible;
        }

        private static void MapTorchButtonVisible(SparkScanViewHandler handler, SparkScanView view)
        {
            handler.PlatformView.TorchButtonVisible = view.TorchButtonVisible;
        }

        private static void MapScanningBehaviorButtonVisible(SparkScanViewHandler handler, SparkScanView view)
        {
            handler.PlatformView.ScanningBehaviorButtonVisible = view.ScanningBehaviorButtonVisible;
        }
        
        private static void MapTargetModeButtonVisible(SparkScanViewHandler handler, SparkScanView view)
        {
            handler.PlatformView.TargetModeButtonVisible = view.TargetModeButtonVisible;
        }
    
        [Obsolete("This method was renamed. Use MapBarcodeFindButtonVisible instead.")]
        private static void MapFastFindButtonVisible(SparkScanViewHandler handler, SparkScanView view)
        {
            handler.PlatformView.FastFindButtonVisible = view.FastFindButtonVisible;
        }
        
        private static void MapBarcodeFindButtonVisible(SparkScanViewHandler handler, SparkScanView view)
        {
            handler.PlatformView.BarcodeFindButtonVisible = view.BarcodeFindButtonVisible;
        }

        private static void MapBarcodeCountButtonVisible(SparkScanViewHandler handler, SparkScanView view)
        {
            handler.PlatformView.BarcodeCountButtonVisible = view.BarcodeCountButtonVisible;
        }

        private static void MapFeedback(SparkScanViewHandler handler, SparkScanView view)
        {
            handler.PlatformView.Feedback = view.Feedback;        
        }
        
        [Obsolete("This property is deprecated as it's no longer needed.")]
        private static void MapShouldShowScanAreaGuides(SparkScanViewHandler handler, SparkScanView view)
        {
            handler.PlatformView.ShouldShowScanAreaGuides = view.ShouldShowScanAreaGuides;
        }
        
        private static void MapPreviewSizeControlVisible(SparkScanViewHandler handler, SparkScanView view)
        {
            handler.PlatformView.PreviewSizeControlVisible = view.PreviewSizeControlVisible;
        }
        
        private static void MapCameraSwitchButtonVisible(SparkScanViewHandler handler, SparkScanView view)
        {
            handler.PlatformView.CameraSwitchButtonVisible = view.CameraSwitchButtonVisible;
        }

        /// <summary>
        /// A command reaches these methods only when it is invoked under one of these interface
        /// member names. ViewHandler.ViewCommandMapper is the base, so standard view commands still
        /// resolve.
        /// </summary>
        public static readonly CommandMapper<SparkScanView, SparkScanViewHandler> CommandMapper = new(ViewHandler.ViewCommandMapper)
        {
            [nameof(ISparkScanViewLifeCycle.OnAppearing)] = MapOnAppearing,
            [nameof(ISparkScanViewLifeCycle.OnDisappearing)] = MapOnDisappearing,
            [nameof(ISparkScanView.StartScanning)] = MapStartScanning,
            [nameof(ISparkScanView.PauseScanning)] = MapPauseScanning,
            [nameof(ISparkScanView.EmitFeedback)] = MapEmitFeedback,
            [nameof(ISparkScanView.ShowToast)] = MapShowToast,
        };

        /// <summary>
        /// The argument is type-checked: anything that is not a string, including null, is ignored
        /// and no toast is shown.
        /// </summary>
        private static void MapShowToast(SparkScanViewHandler handler, SparkScanView view, object arg)
        {
            if (arg is string text) {
                handler.PlatformView.ShowToast(text);
            }
        }

        [Obsolete("See SparkScanBarcodeFeedback class and ISparkScanFeedbackDelegate interface.")]
        private static void MapEmitFeedback(SparkScanViewHandler handler, SparkScanView view, object arg)
        {
            // Only an ISparkScanViewFeedback argument is emitted; anything else, including null,
            // is dropped.
            if (arg is ISparkScanViewFeedback feedback) {
                handler.PlatformView.EmitFeedback(feedback);
            }
        }

        /// <summary>
        /// Scanning commands take no argument, so arg is ignored.
        /// </summary>
        private static void MapPauseScanning(SparkScanViewHandler handler, SparkScanView view, object arg)
        {
            handler.PlatformView.PauseScanning();
        }

        private static void MapStartScanning(SparkScanViewHandler handler, SparkScanView view, object arg)
        {
            handler.PlatformView.StartScanning();
        }

        /// <summary>
        /// Page disappearing pauses the native view and appearing resumes it, tying the native
        /// lifecycle to page visibility.
        /// </summary>
        private static void MapOnDisappearing(SparkScanViewHandler handler, SparkScanView view, object arg)
        {
            handler.PlatformView.OnPause();
        }

        private static void MapOnAppearing(SparkScanViewHandler handler, SparkScanView view, object arg)
        {
            handler.PlatformView.OnResume();
        }

        /// <summary>
        /// Runs from ConnectHandler, after CreatePlatformView has already thrown if
        /// SparkScanViewSettings is null. Both helpers dereference those settings.
        /// </summary>
        private void OnInitialize(Evsanix.DataCapture.Barcode.Spark.UI.SparkScanView platformView)
        {
            platformView.StartCapturingText = GetStartScanningOrDefaultText(VirtualView);
            platformView.ScanningCapturingText = GetScanningCapturingOrDefaultText(VirtualView);

        }

        /// <summary>
        /// Only the exact text "TAP OR HOLD TO SCAN" with hold-to-scan disabled becomes "TAP TO
        /// SCAN". For example, HoldToScanEnabled false with that text gives "TAP TO SCAN", while a
        /// custom "Scan now" or HoldToScanEnabled true keeps the text. string.Compare here is
        /// culture- and case-sensitive, and a null text never compares equal.
        /// </summary>
        private static string GetStartScanningOrDefaultText(SparkScanView virtualView)
        {
            if (!virtualView.SparkScanViewSettings.HoldToScanEnabled &&
                string.Compare(virtualView.StartCapturingText, "TAP OR HOLD TO SCAN") ==
                0)
            {
                // Writes the replacement back into the bindable property, so the stored value and
                // the native text agree.
                virtualView.SetValue(SparkScanView.StartCapturingTextProperty, "TAP TO SCAN");
            }

            return virtualView.GetValue(SparkScanView.StartCapturingTextProperty) as string;
        }
        
        private static string GetScanningCapturingOrDefaultText(SparkScanView virtualView)
        {
            // Mirror rule: with hold-to-scan enabled, the exact text "SCANNING" becomes "HOLD TO
            // SCAN CONTINUOUSLY". Any other text, or hold-to-scan off, is returned unchanged.
            if (virtualView.SparkScanViewSettings.HoldToScanEnabled && string.Compare(virtualView.ScanningCapturingText, "SCANNING") ==  0)
            {
                virtualView.SetValue(SparkScanView.ScanningCapturingTextProperty, "HOLD TO SCAN CONTINUOUSLY");    
            }
            
            return virtualView.GetValue(SparkScanView.ScanningCapturingTextProperty) as string;
        }

        /// <summary>
        /// The coordinator layout is created before validation, so it already exists if a check
        /// throws. Each missing required property stops creation with an ApplicationException that
        /// names it.
        /// </summary>
        protected override Evsanix.DataCapture.Barcode.Spark.UI.SparkScanView CreatePlatformView()
        {
            sparkScanCoordinatorLayout = new SparkScanCoordinatorLayout(Context);
            if (VirtualView.DataCaptureContext == null) 
            {
                throw new ApplicationException("DataCaptureContext property has not been set.");
            }
        
            if (VirtualView.SparkScan == null) 
            {
                throw new ApplicationException("$SparkScan property has not been set.");
            }
        
            if (VirtualView.SparkScanViewSettings == null) 
            {
                throw new ApplicationException("$SparkScanViewSettings property has not been set.");
            }

            // The native factory takes a parent layout, which is why the coordinator layout is
            // built first.
            var sparkScanView = Evsanix.DataCapture.Barcode.Spark.UI.SparkScanView.Create(sparkScanCoordinatorLayout, VirtualView.DataCaptureContext, VirtualView.SparkScan,
                VirtualView.SparkScanViewSettings);
            
            // Clears whatever Create put into the coordinator layout, so the returned view is not
            // left as its child. An Android view can have only one parent, and MAUI attaches the
            // platform view into its own hierarchy.
            sparkScanCoordinatorLayout.RemoveAllViews();
            return sparkScanView;
        }

        /// <summary>
        /// base.ConnectHandler runs first. OnInitialize then sets the start and scanning texts
        /// before MAUI applies the property mapper.
        /// </summary>
        protected override void ConnectHandler(Evsanix.DataCapture.Barcode.Spark.UI.SparkScanView platformView)
        {
            base.ConnectHandler(platformView);
            
            OnInitialize(platformView);
        }
    }
}
