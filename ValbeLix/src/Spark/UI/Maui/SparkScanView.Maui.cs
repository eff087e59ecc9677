/*
 * Puts a barcode scanning view into .NET MAUI layouts on Android. It keeps the view's
 * configuration in bindable properties and passes actions on to whichever handler is attached.
 * Button visibility, captions, colours and the feedback delegate are only written to the bindable
 * property store here, because every setter just calls SetValue. Lifecycle and scanning actions go
 * out as named commands through Handler.Invoke. The three tap events are attached directly to the
 * platform SparkScanView, so both paths need a handler to exist first. The static members read
 * through to the platform class of the same name on every access.
 */
using System;
using Android.Content;
using Android.Views;
using Microsoft.Maui.Controls.Handlers.Items;
using Evsanix.DataCapture.Barcode.Spark.Capture;
using Evsanix.DataCapture.Barcode.Spark.Feedback;
using Evsanix.DataCapture.Barcode.Spark.UI;
using Evsanix.DataCapture.Core.Capture;
using Evsanix.DataCapture.Core.UI.Style;
using ValbeLix;

namespace Evsanix.DataCapture.Barcode.Spark.UI.Maui;

public class SparkScanView : Microsoft.Maui.Controls.View
{
    /// <summary>
    /// These are the default captions, marked internal so other code in the assembly can reuse the
    /// same literals. Only some of them are used as bindable property defaults in this class:
    /// StartCapturingText starts with the tap-or-hold wording, not START_CAPTURING_TEXT_DEFAULT.
    /// </summary>
    internal const string STOP_CAPTURING_TEXT_DEFAULT = "STOP SCANNING";
    internal const string START_CAPTURING_TEXT_DEFAULT = "TAP TO SCAN";
    internal const string START_CAPTURING_TEXT_HOLD_DEFAULT = "TAP OR HOLD TO SCAN";
    internal const string RESUME_CAPTURING_TEXT_DEFAULT = "RESUME SCANNING";
    internal const string SCANNING_CAPTURING_TEXT_DEFAULT = "SCANNING";
    internal const string SCANNING_CAPTURING_TEXT_HOLD_DEFAULT = "HOLD TO SCAN CONTINUOUSLY";
    internal const string TARGET_MODE_HINT_WITH_SINGLE_ACCURATE_TEXT_DEFAULT = "TAP TO SELECT A BARCODE";
    internal const string TARGET_MODE_HINT_TEXT_DEFAULT = "AIM TO SELECT A BARCODE";

    /// <summary>
    /// OneTime mode means a binding supplies the context once, and later changes on the source are
    /// not passed on. There is no default, so the value stays null until it is bound or set through
    /// SetValue. SetValue is the only direct route, because the CLR wrapper below has no setter.
    /// </summary>
    public static readonly Microsoft.Maui.Controls.BindableProperty DataCaptureContextProperty =
        Microsoft.Maui.Controls.BindableProperty.Create(
            "DataCaptureContext",
            typeof(DataCaptureContext),
            typeof(SparkScanView),
            null,
            Microsoft.Maui.Controls.BindingMode.OneTime
        );

    /// <summary>
    /// Uses the default OneWay mode and a null default. Like the context, it can only be filled by
    /// a binding or SetValue, because its CLR wrapper is read-only.
    /// </summary>
    public static readonly Microsoft.Maui.Controls.BindableProperty SparkScanProperty =
        Microsoft.Maui.Controls.BindableProperty.Create(
            "SparkScan",
            typeof(SparkScan),
            typeof(SparkScanView)
        );

    /// <summary>
    /// Same pattern as SparkScanProperty: it is null until bound, and its wrapper exposes only a
    /// getter.
    /// </summary>
    public static readonly Microsoft.Maui.Controls.BindableProperty SparkScanViewSettingsProperty =
        Microsoft.Maui.Controls.BindableProperty.Create(
            "SparkScanViewSettings",
            typeof(SparkScanViewSettings),
            typeof(SparkScanView)
        );

    /// <summary>
    /// Still a working store. A value written through the wrapper reads back unchanged, even though
    /// the member is marked obsolete.
    /// </summary>
    [Obsolete("This property is deprecated as it's no longer needed.")]
    public static readonly Microsoft.Maui.Controls.BindableProperty ShouldShowScanAreaGuidesProperty =
        Microsoft.Maui.Controls.BindableProperty.Create(
            "ShouldShowScanAreaGuides",
            typeof(bool),
            typeof(SparkScanView),
            false
        );

    /// <summary>
    /// The default is taken once, when this static field is initialised, from the platform class's
    /// DefaultBrush at that moment. Later reads of DefaultBrush do not change this registered
    /// default.
    /// </summary>
    [Obsolete("See SparkScanBarcodeFeedback and Feedback.")]
    public static readonly Microsoft.Maui.Controls.BindableProperty BrushProperty =
        Microsoft.Maui.Controls.BindableProperty.Create(
            "Brush",
            typeof(Brush),
            typeof(SparkScanView),
            DefaultBrush
        );

    public static readonly Microsoft.Maui.Controls.BindableProperty BarcodeCountButtonVisibleProperty =
        Microsoft.Maui.Controls.BindableProperty.Create(
            "BarcodeCountButtonVisible",
            typeof(bool),
            typeof(SparkScanView),
            false
        );

    /// <summary>
    /// Stored apart from BarcodeFindButtonVisibleProperty. Setting one of them in this class leaves
    /// the other at its own value.
    /// </summary>
    [Obsolete("This property was renamed. Use BarcodeFindButtonVisible instead.")]
    public static readonly Microsoft.Maui.Controls.BindableProperty FastFindButtonVisibleProperty =
        Microsoft.Maui.Controls.BindableProperty.Create(
            "FastFindButtonVisible",
            typeof(bool),
            typeof(SparkScanView),
            false
        );
    
    public static readonly Microsoft.Maui.Controls.BindableProperty BarcodeFindButtonVisibleProperty =
        Microsoft.Maui.Controls.BindableProperty.Create(
            "BarcodeFindButtonVisible",
            typeof(bool),
            typeof(SparkScanView),
            false
        );

    /// <summary>
    /// Visibility defaults are not uniform: among the toolbar buttons, only target mode and torch
    /// start as true. The zoom switch and preview size controls also default to true, and the rest
    /// default to false.
    /// </summary>
    public static readonly Microsoft.Maui.Controls.BindableProperty TargetModeButtonVisibleProperty =
        Microsoft.Maui.Controls.BindableProperty.Create(
            "TargetModeButtonVisible",
            typeof(bool),
            typeof(SparkScanView),
            true
        );

    public static readonly Microsoft.Maui.Controls.BindableProperty ScanningBehaviorButtonVisibleProperty =
        Microsoft.Maui.Controls.BindableProperty.Create(
            "ScanningBehaviorButtonVisible",
            typeof(bool),
            typeof(SparkScanView),
            false
        );

    public static readonly Microsoft.Maui.Controls.BindableProperty TorchButtonVisibleProperty =
        Microsoft.Maui.Controls.BindableProperty.Create(
            "TorchButtonVisible",
            typeof(bool),
            typeof(SparkScanView),
            true
        );

    [Obsolete("This property is deprecated as sound mode button will be removed in the future.")]
    public static readonly Microsoft.Maui.Controls.BindableProperty SoundModeButtonVisibleProperty =
        Microsoft.Maui.Controls.BindableProperty.Create(
            "SoundModeButtonVisible",
            typeof(bool),
            typeof(SparkScanView),
            false
        );

    [Obsolete("This property is deprecated as haptic mode button will be removed in the future.")]
    public static readonly Microsoft.Maui.Controls.BindableProperty HapticModeButtonVisibleProperty =
        Microsoft.Maui.Controls.BindableProperty.Create(
            "HapticModeButtonVisible",
            typeof(bool),
            typeof(SparkScanView),
            false
        );

    public static readonly Microsoft.Maui.Controls.BindableProperty HandModeButtonVisibleProperty =
        Microsoft.Maui.Controls.BindableProperty.Create(
            "HandModeButtonVisible",
            typeof(bool),
            typeof(SparkScanView),
            false
        );

    public static readonly Microsoft.Maui.Controls.BindableProperty StopCapturingTextProperty =
        Microsoft.Maui.Controls.BindableProperty.Create(
            "StopCapturingText",
            typeof(string),
            typeof(SparkScanView),
            STOP_CAPTURING_TEXT_DEFAULT
        );

    /// <summary>
    /// The default is the tap-or-hold caption. Clearing the value with ClearValue brings this text
    /// back, not the plain tap caption.
    /// </summary>
    public static readonly Microsoft.Maui.Controls.BindableProperty StartCapturingTextProperty =
        Microsoft.Maui.Controls.BindableProperty.Create(
            "StartCapturingText",
            typeof(string),
            typeof(SparkScanView),
            START_CAPTURING_TEXT_HOLD_DEFAULT
        );

    public static readonly Microsoft.Maui.Controls.BindableProperty ResumeCapturingTextProperty =
        Microsoft.Maui.Controls.BindableProperty.Create(
            "ResumeCapturingText",
            typeof(string),
            typeof(SparkScanView),
            RESUME_CAPTURING_TEXT_DEFAULT
        );

    public static readonly Microsoft.Maui.Controls.BindableProperty ScanningCapturingTextProperty =
        Microsoft.Maui.Controls.BindableProperty.Create(
            "ScanningCapturingText",
            typeof(string),
            typeof(SparkScanView),
            SCANNING_CAPTURING_TEXT_DEFAULT
        );
    
    /// <summary>
    /// Its stored default is never seen through the CLR wrapper, because that getter returns an
    /// empty string no matter what this store holds.
    /// </summary>
    [Obsolete("This property does not have any effects.")]
    public static readonly Microsoft.Maui.Controls.BindableProperty TargetModeHintTextProperty =
        Microsoft.Maui.Controls.BindableProperty.Create(
            "TargetModeHintText",
            typeof(string),
            typeof(SparkScanView),
            TARGET_MODE_HINT_TEXT_DEFAULT
        );
    
    /// <summary>
    /// Same as TargetModeHintTextProperty: the store keeps the true default, but the wrapper always
    /// reports false.
    /// </summary>
    [Obsolete("This property does not have any effects.")]
    public static readonly Microsoft.Maui.Controls.BindableProperty ShouldShowTargetModeHintProperty =
        Microsoft.Maui.Controls.BindableProperty.Create(
            "ShouldShowTargetModeHint",
            typeof(bool),
            typeof(SparkScanView),
            true
        );

    /// <summary>
    /// FromArgb reads eight hex digits as #AARRGGBB. Here alpha 0x99 is 153 of 255, about 60
    /// percent opacity; the active variant below uses 0x66, 102 of 255, about 40 percent.
    /// </summary>
    public static readonly Microsoft.Maui.Controls.BindableProperty CaptureButtonBackgroundColorProperty =
        Microsoft.Maui.Controls.BindableProperty.Create(
            "CaptureButtonBackgroundColor",
            typeof(Microsoft.Maui.Graphics.Color),
            typeof(SparkScanView),
            Microsoft.Maui.Graphics.Color.FromArgb("#99121619")
        );

    public static readonly Microsoft.Maui.Controls.BindableProperty CaptureButtonActiveBackgroundColorProperty =
        Microsoft.Maui.Controls.BindableProperty.Create(
            "CaptureButtonActiveBackgroundColor",
            typeof(Microsoft.Maui.Graphics.Color),
            typeof(SparkScanView),
            Microsoft.Maui.Graphics.Color.FromArgb("#66121619")
        );

    /// <summary>
    /// With six digits there is no alpha part, so this tint is fully opaque.
    /// </summary>
    public static readonly Microsoft.Maui.Controls.BindableProperty CaptureButtonTintColorProperty =
        Microsoft.Maui.Controls.BindableProperty.Create(
            "CaptureButtonTintColor",
            typeof(Microsoft.Maui.Graphics.Color),
            typeof(SparkScanView),
            Microsoft.Maui.Graphics.Color.FromArgb("#FFFFFF")
        );

    /// <summary>
    /// Alpha 0xCC is 204 of 255, so the toolbar background is about 80 percent opaque over the same
    /// RGB part as the capture button.
    /// </summary>
    public static readonly Microsoft.Maui.Controls.BindableProperty ToolbarBackgroundColorProperty =
        Microsoft.Maui.Controls.BindableProperty.Create(
            "ToolbarBackgroundColor",
            typeof(Microsoft.Maui.Graphics.Color),
            typeof(SparkScanView),
            Microsoft.Maui.Graphics.Color.FromArgb("#CC121619")
        );

    /// <summary>
    /// A six-digit value, so the active icon tint is fully opaque. The inactive tint below shares
    /// the capture button's opaque default.
    /// </summary>
    public static readonly Microsoft.Maui.Controls.BindableProperty ToolbarIconActiveTintColorProperty =
        Microsoft.Maui.Controls.BindableProperty.Create(
            "ToolbarIconActiveTintColor",
            typeof(Microsoft.Maui.Graphics.Color),
            typeof(SparkScanView),
            Microsoft.Maui.Graphics.Color.FromArgb("#FBC02C")
        );

    public static readonly Microsoft.Maui.Controls.BindableProperty ToolbarIconInactiveTintColorProperty =
        Microsoft.Maui.Controls.BindableProperty.Create(
            "ToolbarIconInactiveTintColor",
            typeof(Microsoft.Maui.Graphics.Color),
            typeof(SparkScanView),
            Microsoft.Maui.Graphics.Color.FromArgb("#FFFFFF")
        );

    public static readonly Microsoft.Maui.Controls.BindableProperty ZoomSwitchControlVisibleProperty =
        Microsoft.Maui.Controls.BindableProperty.Create(
            "ZoomSwitchControlVisible",
            typeof(bool),
            typeof(SparkScanView),
            true
        );

    /// <summary>
    /// Registered without a default, so Feedback reads null until a delegate is assigned.
    /// </summary>
    public static readonly Microsoft.Maui.Controls.BindableProperty FeedbackProperty =
        Microsoft.Maui.Controls.BindableProperty.Create(
            "Feedback",
            typeof(ISparkScanFeedbackDelegate),
            typeof(SparkScanView)
        );

    public static readonly Microsoft.Maui.Controls.BindableProperty PreviewSizeControlVisibleProperty =
        Microsoft.Maui.Controls.BindableProperty.Create(
            "PreviewSizeControlVisible",
            typeof(bool),
            typeof(SparkScanView),
            true
        );

    public static readonly Microsoft.Maui.Controls.BindableProperty CameraSwitchButtonVisibleProperty =
        Microsoft.Maui.Controls.BindableProperty.Create(
            "CameraSwitchButtonVisible",
            typeof(bool),
            typeof(SparkScanView),
            false
        );

    /// <summary>
    /// The as-cast returns null both when nothing has been set and when the stored object is of
    /// another type, so callers must handle null before use.
    /// </summary>
    public DataCaptureContext? DataCaptureContext =>
        GetValue(DataCaptureContextProperty) as DataCaptureContext;

    public SparkScan? SparkScan => GetValue(SparkScanProperty) as SparkScan;

    public SparkScanViewSettings? SparkScanViewSettings =>
        GetValue(SparkScanViewSettingsProperty) as SparkScanViewSettings;

    [Obsolete("This property is deprecated as it's no longer needed.")]
    public bool ShouldShowScanAreaGuides
    {
        // Unboxing works even when the value is unset, because GetValue then returns the
        // registered bool default instead of null.
        get => (bool) GetValue(ShouldShowScanAreaGuidesProperty);
        set => SetValue(ShouldShowScanAreaGuidesProperty, value);
    }

    [Obsolete("See SparkScanBarcodeFeedback and Feedback.")]
    public Brush Brush
    {
        // Falls back to DefaultBrush when the stored value is null. An explicit Brush = null
        // therefore reads back as the platform default, not as null.
        get => GetValue(BrushProperty) as Brush ?? DefaultBrush;
        set => SetValue(BrushProperty, value);
    }

    /// <summary>
    /// Read fresh from the platform class on each access, unlike BrushProperty's default, which was
    /// captured once when the type was initialised.
    /// </summary>
    public static Brush DefaultBrush => Evsanix.DataCapture.Barcode.Spark.UI.SparkScanView.DefaultBrush;

    public bool BarcodeCountButtonVisible
    {
        get => (bool) GetValue(BarcodeCountButtonVisibleProperty);
        set => SetValue(BarcodeCountButtonVisibleProperty, value);
    }

    [Obsolete("This property was renamed. Use BarcodeFindButtonVisible instead.")]
    public bool FastFindButtonVisible
    {
        // Reads and writes only FastFindButtonVisibleProperty. Code that has moved to
        // BarcodeFindButtonVisible will not see values set here.
        get => (bool) GetValue(FastFindButtonVisibleProperty);
        set => SetValue(FastFindButtonVisibleProperty, value);
    }
    
    public bool BarcodeFindButtonVisible
    {
        get => (bool) GetValue(BarcodeFindButtonVisibleProperty);
        set => SetValue(BarcodeFindButtonVisibleProperty, value);
    }

    public bool TargetModeButtonVisible
    {
        get => (bool) GetValue(TargetModeButtonVisibleProperty);
        set => SetValue(TargetModeButtonVisibleProperty, value);
    }

    public bool ScanningBehaviorButtonVisible
    {
        get => (bool) GetValue(ScanningBehaviorButtonVisibleProperty);
        set => SetValue(ScanningBehaviorButtonVisibleProperty, value);
    }

    public bool TorchButtonVisible
    {
        get => (bool) GetValue(TorchButtonVisibleProperty);
        set => SetValue(TorchButtonVisibleProperty, value);
    }

    [Obsolete("This property is deprecated as sound mode button will be removed in the future.")]
    public bool SoundModeButtonVisible
    {
        get => (bool) GetValue(SoundModeButtonVisibleProperty);
        set => SetValue(SoundModeButtonVisibleProperty, value);
    }

    [Obsolete("This property is deprecated as haptic mode button will be removed in the future.")]
    public bool HapticModeButtonVisible
    {
        get => (bool) GetValue(HapticModeButtonVisibleProperty);
        set => SetValue(HapticModeButtonVisibleProperty, value);
    }

    public bool HandModeButtonVisible
    {
        get => (bool) GetValue(HandModeButtonVisibleProperty);
        set => SetValue(HandModeButtonVisibleProperty, value);
    }

    /// <summary>
    /// The getter returns null if null was stored through the setter or a binding. The default
    /// caption applies only while the property is unset or has been cleared.
    /// </summary>
    public string? StopCapturingText
    {
        get => GetValue(StopCapturingTextProperty) as string;
        set => SetValue(StopCapturingTextProperty, value);
    }

    public string? StartCapturingText
    {
        get => GetValue(StartCapturingTextProperty) as string;
        set => SetValue(StartCapturingTextProperty, value);
    }

    public string? ResumeCapturingText
    {
        get => GetValue(ResumeCapturingTextProperty) as string;
        set => SetValue(ResumeCapturingTextProperty, value);
    }

    public string? ScanningCapturingText
    {
        get => GetValue(ScanningCapturingTextProperty) as string;
        set => SetValue(ScanningCapturingTextProperty, value);
    }
    
    [Obsolete("This property does not have any effects.")]
    public string TargetModeHintText
    {
        // Ignores TargetModeHintTextProperty completely: reads are always empty and writes are
        // thrown away. A binding that calls SetValue on the property still changes the store, but
        // never this getter.
        get => string.Empty;
        set { }
    }

    [Obsolete("This property does not have any effects.")]
    public bool ShouldShowTargetModeHint
    {
        // Always false, and assignments do nothing, whatever ShouldShowTargetModeHintProperty
        // holds.
        get => false;
        set { }
    }

    public Microsoft.Maui.Graphics.Color CaptureButtonBackgroundColor
    {
        // Color is a reference type, so an explicitly stored null gets past this cast and reads
        // back as null instead of the registered default.
        get => (Microsoft.Maui.Graphics.Color) GetValue(CaptureButtonBackgroundColorProperty);
        set => SetValue(CaptureButtonBackgroundColorProperty, value);
    }

    public Microsoft.Maui.Graphics.Color CaptureButtonActiveBackgroundColor
    {
        get => (Microsoft.Maui.Graphics.Color) GetValue(CaptureButtonActiveBackgroundColorProperty);
        set => SetValue(CaptureButtonActiveBackgroundColorProperty, value);
    }

    public Microsoft.Maui.Graphics.Color CaptureButtonTintColor
    {
        get => (Microsoft.Maui.Graphics.Color) GetValue(CaptureButtonTintColorProperty);
        set => SetValue(CaptureButtonTintColorProperty, value);
    }

    public Microsoft.Maui.Graphics.Color ToolbarBackgroundColor
    {
        get => (Microsoft.Maui.Graphics.Color) GetValue(ToolbarBackgroundColorProperty);
        set => SetValue(ToolbarBackgroundColorProperty, value);
    }

    public Microsoft.Maui.Graphics.Color ToolbarIconActiveTintColor
    {
        get => (Microsoft.Maui.Graphics.Color) GetValue(ToolbarIconActiveTintColorProperty);
        set => SetValue(ToolbarIconActiveTintColorProperty, value);
    }

    public Microsoft.Maui.Graphics.Color ToolbarIconInactiveTintColor
    {
        get => (Microsoft.Maui.Graphics.Color) GetValue(ToolbarIconInactiveTintColorProperty);
        set => SetValue(ToolbarIconInactiveTintColorProperty, value);
    }

    public bool ZoomSwitchControlVisible
    {
        get => (bool) GetValue(ZoomSwitchControlVisibleProperty);
        set => SetValue(ZoomSwitchControlVisibleProperty, value);
    }

    public ISparkScanFeedbackDelegate? Feedback
    {
        // Returns null until a delegate is stored. A stored object that does not implement the
        // interface also reads as null.
        get => GetValue(FeedbackProperty) as ISparkScanFeedbackDelegate;
        set => SetValue(FeedbackProperty, value);
    }

    public bool PreviewSizeControlVisible
    {
        get => (bool) GetValue(PreviewSizeControlVisibleProperty);
        set => SetValue(PreviewSizeControlVisibleProperty, value);
    }

    public bool CameraSwitchButtonVisible
    {
        get => (bool) GetValue(CameraSwitchButtonVisibleProperty);
        set => SetValue(CameraSwitchButtonVisibleProperty, value);
    }

    public event EventHandler<SparkScanViewEventArgs> BarcodeCountButtonTapped
    {
        add
        {
            // The subscription reaches the platform view only when a handler is attached and its
            // PlatformView is the platform SparkScanView. Otherwise the delegate is dropped
            // without error, so subscribers must attach after the handler exists.
            if (Handler?.PlatformView is Evsanix.DataCapture.Barcode.Spark.UI.SparkScanView handler)
            {
                handler.BarcodeCountButtonTapped += value;
            }
        }
        remove
        {
            // Removal targets the current platform view. A delegate added while an earlier handler
            // was attached stays on that earlier view.
            if (Handler?.PlatformView is Evsanix.DataCapture.Barcode.Spark.UI.SparkScanView handler)
            {
                handler.BarcodeCountButtonTapped -= value;
            }
        }
    }

    [Obsolete("This event was renamed. Use BarcodeFindButtonTapped instead.")]
    public event EventHandler<SparkScanViewEventArgs> FastFindButtonTapped
    {
        add
        {
            // Forwards to the platform view's own FastFindButtonTapped event. Subscribing here
            // does not also subscribe to BarcodeFindButtonTapped.
            if (Handler?.PlatformView is Evsanix.DataCapture.Barcode.Spark.UI.SparkScanView handler)
            {
                handler.FastFindButtonTapped += value;
            }
        }
        remove
        {
            if (Handler?.PlatformView is Evsanix.DataCapture.Barcode.Spark.UI.SparkScanView handler)
            {
                handler.FastFindButtonTapped -= value;
            }
        }
    }
    
    public event EventHandler<SparkScanViewEventArgs> BarcodeFindButtonTapped
    {
        add
        {
            // Same attach-time rule as BarcodeCountButtonTapped: with no matching platform view,
            // the delegate is silently not recorded.
            if (Handler?.PlatformView is Evsanix.DataCapture.Barcode.Spark.UI.SparkScanView handler)
            {
                handler.BarcodeFindButtonTapped += value;
            }
        }
        remove
        {
            if (Handler?.PlatformView is Evsanix.DataCapture.Barcode.Spark.UI.SparkScanView handler)
            {
                handler.BarcodeFindButtonTapped -= value;
            }
        }
    }

    public void OnDisappearing()
    {
        // Handler.Invoke sends the named command to the handler's command mapper. With no handler,
        // the null-conditional makes the call do nothing, so lifecycle calls made before
        // attachment are lost rather than queued.
        Handler?.Invoke("OnDisappearing");
    }
    
    public void OnAppearing()
    {
        // Sends OnAppearing. SparkScanViewLoaded sends the same command, so both routes reach one
        // handler action.
        Handler?.Invoke("OnAppearing");
    }
    
    public void StartScanning()
    {
        // These command strings are the only link to the handler. Renaming one here needs a
        // matching key on the handler side.
        Handler?.Invoke("StartScanning");
    }
    
    public void PauseScanning()
    {
        // Sends no argument; the handler gets only the command name, so pausing carries no state
        // from this view.
        Handler?.Invoke("PauseScanning");
    }
    
    [Obsolete("See SparkScanBarcodeFeedback class and ISparkScanFeedbackDelegate interface.")]
    public void EmitFeedback(ISparkScanViewFeedback feedback)
    {
        // The feedback object is passed as the Invoke argument, unchanged and unchecked. Null
        // reaches the handler as a null argument.
        Handler?.Invoke("EmitFeedback", feedback);
    }

    public void ShowToast(string text)
    {
        // The text goes out as the command argument. Nothing here checks it for null or empty
        // before it reaches the handler.
        Handler?.Invoke("ShowToast", text);
    }

    /// <summary>
    /// Read from the platform class on every access, not cached, so its value always matches what
    /// that class reports at the time.
    /// </summary>
    public static bool HardwareTriggerSupported => Evsanix.DataCapture.Barcode.Spark.UI.SparkScanView.HardwareTriggerSupported;
    
    /// <summary>
    /// Has the EventHandler signature, so it can serve as a handler for events such as Loaded. It
    /// sends the same OnAppearing command as OnAppearing(), including doing nothing when Handler is
    /// null.
    /// </summary>
    private void SparkScanViewLoaded(object? sender, EventArgs e)
    {
        Handler?.Invoke("OnAppearing");
    }
}
