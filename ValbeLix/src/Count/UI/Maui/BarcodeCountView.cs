/*
 * Declares the cross-platform MAUI element for a barcode counting screen, holding its settings as
 * bindable properties that XAML, bindings or code can set before any native control exists. The
 * capture context, the counting mode and the view style are fixed once through the constructor or
 * a one-time binding, while flags, brushes, button texts, accessibility strings and hint texts
 * stay writable. Listener, filter settings and the three button events are not stored here but
 * forwarded straight to the platform view behind the attached handler, so they only work while
 * that handler is present. Toolbar settings, clearing highlights and the status provider travel as
 * named commands through the handler instead.
 */
using Microsoft.Maui.Controls;
using Evsanix.DataCapture.Barcode.Count.Capture;
using Evsanix.DataCapture.Barcode.Count.UI;
using Evsanix.DataCapture.Barcode.Filter.UI.Overlay;
using Evsanix.DataCapture.Core.Capture;
using Evsanix.DataCapture.Core.UI.Style;
using Brush = Evsanix.DataCapture.Core.UI.Style.Brush;

namespace Evsanix.DataCapture.Barcode.Count.UI.Maui;

public class BarcodeCountView : View
{
    /// <summary>
    /// Used only as the default value of ClearHighlightsButtonTextProperty, so every view starts
    /// with this text until it is overwritten.
    /// </summary>
    private const string ClearHighlightsButtonTextDefault = "";

    /// <summary>
    /// Parameterless form for XAML and layouts; all properties keep their registered defaults, so
    /// DataCaptureContext and BarcodeCount read null until something sets them through their
    /// bindable properties.
    /// </summary>
    public BarcodeCountView() {}

    /// <summary>
    /// Writes through SetValue because the three matching CLR properties have no setters; the
    /// values land in the bindable property store and get the same change notifications a binding
    /// would raise.
    /// </summary>
    public BarcodeCountView(DataCaptureContext dataCaptureContext, BarcodeCount mode, BarcodeCountViewStyle style)
    {
        SetValue(DataCaptureContextProperty, dataCaptureContext);
        SetValue(BarcodeCountProperty, mode);
        SetValue(ViewStyleProperty, style);
    }

    /// <summary>
    /// OneTime mode means a binding on this property copies the source value once and then ignores
    /// later source changes, so the context is meant to be chosen when the view is built.
    /// </summary>
    public static readonly BindableProperty DataCaptureContextProperty =
        BindableProperty.Create(nameof(DataCaptureContext), typeof(DataCaptureContext), typeof(BarcodeCountView),
            null, BindingMode.OneTime);

    /// <summary>
    /// Returns null when neither constructor argument nor binding has supplied a context, since the
    /// registered default is null and casting null to a reference type yields null.
    /// </summary>
    public DataCaptureContext? DataCaptureContext => (DataCaptureContext)GetValue(DataCaptureContextProperty);

    /// <summary>
    /// Same one-time rule as the context: a binding supplies the counting mode once and later
    /// source changes do not reach the view.
    /// </summary>
    public static readonly BindableProperty BarcodeCountProperty =
        BindableProperty.Create(nameof(BarcodeCount), typeof(BarcodeCount), typeof(BarcodeCountView), null,
            BindingMode.OneTime);

    public BarcodeCount? BarcodeCount => (BarcodeCount)GetValue(BarcodeCountProperty);

    /// <summary>
    /// The visibility flags follow one pattern; user guidance, list, exit, shutter, hints, toolbar
    /// and list progress bar default to true, while clear highlights, single scan, status mode,
    /// floating shutter and scan area guides default to false.
    /// </summary>
    public static readonly BindableProperty ShouldShowUserGuidanceViewProperty =
        BindableProperty.Create(nameof(ShouldShowUserGuidanceView), typeof(bool), typeof(BarcodeCountView), true);

    public bool ShouldShowUserGuidanceView
    {
        get => (bool)GetValue(ShouldShowUserGuidanceViewProperty);
        set => SetValue(ShouldShowUserGuidanceViewProperty, value);
    }

    public static readonly BindableProperty ShouldShowListButtonProperty =
        BindableProperty.Create(nameof(ShouldShowListButton), typeof(bool), typeof(BarcodeCountView), true);

    public bool ShouldShowListButton
    {
        get => (bool)GetValue(ShouldShowListButtonProperty);
        set => SetValue(ShouldShowListButtonProperty, value);
    }

    public static readonly BindableProperty ShouldShowExitButtonProperty =
        BindableProperty.Create(nameof(ShouldShowExitButton), typeof(bool), typeof(BarcodeCountView), true);

    public bool ShouldShowExitButton
    {
        get => (bool)GetValue(ShouldShowExitButtonProperty);
        set => SetValue(ShouldShowExitButtonProperty, value);
    }

    public static readonly BindableProperty ShouldShowShutterButtonProperty =
        BindableProperty.Create(nameof(ShouldShowShutterButton), typeof(bool), typeof(BarcodeCountView), true);

    public bool ShouldShowShutterButton
    {
        get => (bool)GetValue(ShouldShowShutterButtonProperty);
        set => SetValue(ShouldShowShutterButtonProperty, value);
    }

    public static readonly BindableProperty ShouldShowHintsProperty =
        BindableProperty.Create(nameof(ShouldShowHints), typeof(bool), typeof(BarcodeCountView), true);

    public bool ShouldShowHints
    {
        get => (bool)GetValue(ShouldShowHintsProperty);
        set => SetValue(ShouldShowHintsProperty, value);
    }

    /// <summary>
    /// Off by default, unlike the core buttons, so this button appears only after an explicit
    /// opt-in; its text, label, hint and description live in the string properties further down.
    /// </summary>
    public static readonly BindableProperty ShouldShowClearHighlightsButtonProperty =
        BindableProperty.Create(nameof(ShouldShowClearHighlightsButton), typeof(bool), typeof(BarcodeCountView), false);

    public bool ShouldShowClearHighlightsButton
    {
        get => (bool)GetValue(ShouldShowClearHighlightsButtonProperty);
        set => SetValue(ShouldShowClearHighlightsButtonProperty, value);
    }

    public static readonly BindableProperty ShouldShowSingleScanButtonProperty =
        BindableProperty.Create(nameof(ShouldShowSingleScanButton), typeof(bool), typeof(BarcodeCountView), false);

    public bool ShouldShowSingleScanButton
    {
        get => (bool)GetValue(ShouldShowSingleScanButtonProperty);
        set => SetValue(ShouldShowSingleScanButtonProperty, value);
    }

    public static readonly BindableProperty ShouldShowStatusModeButtonProperty =
        BindableProperty.Create(nameof(ShouldShowStatusModeButton), typeof(bool), typeof(BarcodeCountView), false);

    public bool ShouldShowStatusModeButton
    {
        get => (bool)GetValue(ShouldShowStatusModeButtonProperty);
        set => SetValue(ShouldShowStatusModeButtonProperty, value);
    }

    /// <summary>
    /// Defaults to false while ShouldShowShutterButton defaults to true, so a fresh view shows only
    /// the fixed shutter button.
    /// </summary>
    public static readonly BindableProperty ShouldShowFloatingShutterButtonProperty =
        BindableProperty.Create(nameof(ShouldShowFloatingShutterButton), typeof(bool), typeof(BarcodeCountView), false);

    public bool ShouldShowFloatingShutterButton
    {
        get => (bool)GetValue(ShouldShowFloatingShutterButtonProperty);
        set => SetValue(ShouldShowFloatingShutterButtonProperty, value);
    }

    public static readonly BindableProperty ShouldShowToolbarProperty =
        BindableProperty.Create(nameof(ShouldShowToolbar), typeof(bool), typeof(BarcodeCountView), true);

    public bool ShouldShowToolbar
    {
        get => (bool)GetValue(ShouldShowToolbarProperty);
        set => SetValue(ShouldShowToolbarProperty, value);
    }

    public static readonly BindableProperty ShouldShowScanAreaGuidesProperty =
        BindableProperty.Create(nameof(ShouldShowScanAreaGuides), typeof(bool), typeof(BarcodeCountView), false);

    public bool ShouldShowScanAreaGuides
    {
        get => (bool)GetValue(ShouldShowScanAreaGuidesProperty);
        set => SetValue(ShouldShowScanAreaGuidesProperty, value);
    }

    public static readonly BindableProperty ShouldShowListProgressBarProperty =
        BindableProperty.Create(nameof(ShouldShowListProgressBar), typeof(bool), typeof(BarcodeCountView), true);

    public bool ShouldShowListProgressBar
    {
        get => (bool)GetValue(ShouldShowListProgressBarProperty);
        set => SetValue(ShouldShowListProgressBarProperty, value);
    }

    /// <summary>
    /// The default here is the value of a static property, read once when this type's static fields
    /// initialize; the brush returned at that moment becomes the starting value for every instance
    /// of this view.
    /// </summary>
    public static readonly BindableProperty RecognizedBrushProperty =
        BindableProperty.Create(nameof(RecognizedBrush), typeof(Brush), typeof(BarcodeCountView),
            DefaultRecognizedBrush);

    /// <summary>
    /// Declared nullable, so assigning null is accepted and stored as is; the getter then returns
    /// null rather than falling back to DefaultRecognizedBrush.
    /// </summary>
    public Brush? RecognizedBrush
    {
        get => (Brush)GetValue(RecognizedBrushProperty);
        set => SetValue(RecognizedBrushProperty, value);
    }

    public static readonly BindableProperty UnrecognizedBrushProperty =
        BindableProperty.Create(nameof(UnrecognizedBrush), typeof(Brush), typeof(BarcodeCountView),
            DefaultUnrecognizedBrush);

    public Brush? UnrecognizedBrush
    {
        get => (Brush)GetValue(UnrecognizedBrushProperty);
        set => SetValue(UnrecognizedBrushProperty, value);
    }

    public static readonly BindableProperty NotInListBrushProperty =
        BindableProperty.Create(nameof(NotInListBrush), typeof(Brush), typeof(BarcodeCountView),
            DefaultNotInListBrush);

    public Brush? NotInListBrush
    {
        get => (Brush)GetValue(NotInListBrushProperty);
        set => SetValue(NotInListBrushProperty, value);
    }

    /// <summary>
    /// Enum-typed and fixed one time like the context and mode; a view made with the parameterless
    /// constructor and no binding gets BarcodeCountViewStyle.Icon.
    /// </summary>
    public static readonly BindableProperty ViewStyleProperty =
        BindableProperty.Create(nameof(ViewStyle), typeof(BarcodeCountViewStyle), typeof(BarcodeCountView),
            BarcodeCountViewStyle.Icon, BindingMode.OneTime);

    /// <summary>
    /// Unlike the context and mode this getter cannot return null, since the registered default is
    /// an enum value.
    /// </summary>
    public BarcodeCountViewStyle ViewStyle => (BarcodeCountViewStyle)GetValue(ViewStyleProperty);

    /// <summary>
    /// The accessibility labels, hints and content descriptions below all share one shape: a string
    /// bindable property with an English default and a getter and setter pair, so changing one
    /// raises the normal property-changed notification for that property alone.
    /// </summary>
    public static readonly BindableProperty ListButtonAccessibilityLabelProperty =
        BindableProperty.Create(nameof(ListButtonAccessibilityLabel), typeof(string), typeof(BarcodeCountView),
            "List button");

    public string ListButtonAccessibilityLabel
    {
        get => (string)GetValue(ListButtonAccessibilityLabelProperty);
        set => SetValue(ListButtonAccessibilityLabelProperty, value);
    }

    public static readonly BindableProperty ExitButtonAccessibilityLabelProperty =
        BindableProperty.Create(nameof(ExitButtonAccessibilityLabel), typeof(string), typeof(BarcodeCountView),
            "Exit button");

    public string ExitButtonAccessibilityLabel
    {
        get => (string)GetValue(ExitButtonAccessibilityLabelProperty);
        set => SetValue(ExitButtonAccessibilityLabelProperty, value);
    }

    public static readonly BindableProperty ShutterButtonAccessibilityLabelProperty =
        BindableProperty.Create(nameof(ShutterButtonAccessibilityLabel), typeof(string), typeof(BarcodeCountView),
            "Shutter button");

    public string ShutterButtonAccessibilityLabel
    {
        get => (string)GetValue(ShutterButtonAccessibilityLabelProperty);
        set => SetValue(ShutterButtonAccessibilityLabelProperty, value);
    }

    public static readonly BindableProperty FloatingShutterButtonAccessibilityLabelProperty =
        BindableProperty.Create(nameof(FloatingShutterButtonAccessibilityLabel), typeof(string),
            typeof(BarcodeCountView), "Floating shutter button");

    public string FloatingShutterButtonAccessibilityLabel
    {
        get => (string)GetValue(FloatingShutterButtonAccessibilityLabelProperty);
        set => SetValue(FloatingShutterButtonAccessibilityLabelProperty, value);
    }

    public static readonly BindableProperty SingleScanButtonAccessibilityLabelProperty =
        BindableProperty.Create(nameof(SingleScanButtonAccessibilityLabel), typeof(string), typeof(BarcodeCountView),
            "Single scan button");

    public string SingleScanButtonAccessibilityLabel
    {
        get => (string)GetValue(SingleScanButtonAccessibilityLabelProperty);
        set => SetValue(SingleScanButtonAccessibilityLabelProperty, value);
    }

    public static readonly BindableProperty ClearHighlightsButtonAccessibilityLabelProperty =
        BindableProperty.Create(nameof(ClearHighlightsButtonAccessibilityLabel), typeof(string), typeof(BarcodeCountView),
            "Clear highlights button");

    public string ClearHighlightsButtonAccessibilityLabel
    {
        get => (string)GetValue(ClearHighlightsButtonAccessibilityLabelProperty);
        set => SetValue(ClearHighlightsButtonAccessibilityLabelProperty, value);
    }

    public static readonly BindableProperty StatusModeButtonAccessibilityLabelProperty =
        BindableProperty.Create(nameof(StatusModeButtonAccessibilityLabel), typeof(string), typeof(BarcodeCountView),
            "Status mode button");

    public string StatusModeButtonAccessibilityLabel
    {
        get => (string)GetValue(StatusModeButtonAccessibilityLabelProperty);
        set => SetValue(StatusModeButtonAccessibilityLabelProperty, value);
    }

    /// <summary>
    /// Hints describe the result of tapping, whereas the labels above name the control; both status
    /// mode strings default independently of ShouldShowStatusModeButton, which starts false.
    /// </summary>
    public static readonly BindableProperty StatusModeButtonAccessibilityHintProperty =
        BindableProperty.Create(nameof(StatusModeButtonAccessibilityHint), typeof(string), typeof(BarcodeCountView),
            "Tap to toggle status mode");

    public string StatusModeButtonAccessibilityHint
    {
        get => (string)GetValue(StatusModeButtonAccessibilityHintProperty);
        set => SetValue(StatusModeButtonAccessibilityHintProperty, value);
    }

    public static readonly BindableProperty StatusModeButtonContentDescriptionProperty =
        BindableProperty.Create(nameof(StatusModeButtonContentDescription), typeof(string), typeof(BarcodeCountView),
            "Status mode");

    public string StatusModeButtonContentDescription
    {
        get => (string)GetValue(StatusModeButtonContentDescriptionProperty);
        set => SetValue(StatusModeButtonContentDescriptionProperty, value);
    }

    public static readonly BindableProperty ListButtonAccessibilityHintProperty =
        BindableProperty.Create(nameof(ListButtonAccessibilityHint), typeof(string), typeof(BarcodeCountView),
            "Tap to show the list");

    public string ListButtonAccessibilityHint
    {
        get => (string)GetValue(ListButtonAccessibilityHintProperty);
        set => SetValue(ListButtonAccessibilityHintProperty, value);
    }

    public static readonly BindableProperty ExitButtonAccessibilityHintProperty =
        BindableProperty.Create(nameof(ExitButtonAccessibilityHint), typeof(string), typeof(BarcodeCountView),
            "Tap to exit");

    public string ExitButtonAccessibilityHint
    {
        get => (string)GetValue(ExitButtonAccessibilityHintProperty);
        set => SetValue(ExitButtonAccessibilityHintProperty, value);
    }

    public static readonly BindableProperty ShutterButtonAccessibilityHintProperty =
        BindableProperty.Create(nameof(ShutterButtonAccessibilityHint), typeof(string), typeof(BarcodeCountView),
            "Tap to scan");

    public string ShutterButtonAccessibilityHint
    {
        get => (string)GetValue(ShutterButtonAccessibilityHintProperty);
        set => SetValue(ShutterButtonAccessibilityHintProperty, value);
    }

    /// <summary>
    /// Shares its default text with ShutterButtonAccessibilityHint, but the two are separate
    /// properties, so changing one leaves the other at its default.
    /// </summary>
    public static readonly BindableProperty FloatingShutterButtonAccessibilityHintProperty =
        BindableProperty.Create(nameof(FloatingShutterButtonAccessibilityHint), typeof(string), typeof(BarcodeCountView),
            "Tap to scan");

    public string FloatingShutterButtonAccessibilityHint
    {
        get => (string)GetValue(FloatingShutterButtonAccessibilityHintProperty);
        set => SetValue(FloatingShutterButtonAccessibilityHintProperty, value);
    }

    public static readonly BindableProperty ClearHighlightsButtonAccessibilityHintProperty =
        BindableProperty.Create(nameof(ClearHighlightsButtonAccessibilityHint), typeof(string), typeof(BarcodeCountView),
            "Tap to clear highlights");

    public string ClearHighlightsButtonAccessibilityHint
    {
        get => (string)GetValue(ClearHighlightsButtonAccessibilityHintProperty);
        set => SetValue(ClearHighlightsButtonAccessibilityHintProperty, value);
    }

    public static readonly BindableProperty SingleScanButtonAccessibilityHintProperty =
        BindableProperty.Create(nameof(SingleScanButtonAccessibilityHint), typeof(string), typeof(BarcodeCountView),
            "Tap to switch to single scan");

    public string SingleScanButtonAccessibilityHint
    {
        get => (string)GetValue(SingleScanButtonAccessibilityHintProperty);
        set => SetValue(SingleScanButtonAccessibilityHintProperty, value);
    }

    /// <summary>
    /// Only string property in this group whose default comes from the named constant instead of an
    /// inline literal.
    /// </summary>
    public static readonly BindableProperty ClearHighlightsButtonTextProperty =
        BindableProperty.Create(nameof(ClearHighlightsButtonText), typeof(string), typeof(BarcodeCountView),
            ClearHighlightsButtonTextDefault);

    public string ClearHighlightsButtonText
    {
        get => (string)GetValue(ClearHighlightsButtonTextProperty);
        set => SetValue(ClearHighlightsButtonTextProperty, value);
    }

    public static readonly BindableProperty ListButtonContentDescriptionProperty =
        BindableProperty.Create(nameof(ListButtonContentDescription), typeof(string), typeof(BarcodeCountView),
            "Show the list");

    public string ListButtonContentDescription
    {
        get => (string)GetValue(ListButtonContentDescriptionProperty);
        set => SetValue(ListButtonContentDescriptionProperty, value);
    }

    public static readonly BindableProperty ExitButtonContentDescriptionProperty =
        BindableProperty.Create(nameof(ExitButtonContentDescription), typeof(string), typeof(BarcodeCountView),
            "Exit");

    public string ExitButtonContentDescription
    {
        get => (string)GetValue(ExitButtonContentDescriptionProperty);
        set => SetValue(ExitButtonContentDescriptionProperty, value);
    }

    public static readonly BindableProperty ShutterButtonContentDescriptionProperty =
        BindableProperty.Create(nameof(ShutterButtonContentDescription), typeof(string), typeof(BarcodeCountView),
            "Scan");

    public string ShutterButtonContentDescription
    {
        get => (string)GetValue(ShutterButtonContentDescriptionProperty);
        set => SetValue(ShutterButtonContentDescriptionProperty, value);
    }

    public static readonly BindableProperty ClearHighlightsButtonContentDescriptionProperty =
        BindableProperty.Create(nameof(ClearHighlightsButtonContentDescription), typeof(string), typeof(BarcodeCountView),
            "Clear screen");

    public string ClearHighlightsButtonContentDescription
    {
        get => (string)GetValue(ClearHighlightsButtonContentDescriptionProperty);
        set => SetValue(ClearHighlightsButtonContentDescriptionProperty, value);
    }

    public static readonly BindableProperty SingleScanButtonContentDescriptionProperty =
        BindableProperty.Create(nameof(SingleScanButtonContentDescription), typeof(string), typeof(BarcodeCountView),
            "Single scan");

    public string SingleScanButtonContentDescription
    {
        get => (string)GetValue(SingleScanButtonContentDescriptionProperty);
        set => SetValue(SingleScanButtonContentDescriptionProperty, value);
    }

    public static readonly BindableProperty FloatingShutterButtonContentDescriptionProperty =
        BindableProperty.Create(nameof(FloatingShutterButtonContentDescription), typeof(string),
            typeof(BarcodeCountView), "Scan");

    public string FloatingShutterButtonContentDescription
    {
        get => (string)GetValue(FloatingShutterButtonContentDescriptionProperty);
        set => SetValue(FloatingShutterButtonContentDescriptionProperty, value);
    }

    /// <summary>
    /// Records whether the hint text below has ever changed value; it starts false, is set only by
    /// the change callback, and nothing shown here resets it, so it stays true for the lifetime of
    /// the view once flipped.
    /// </summary>
    internal bool TextForUnrecognizedBarcodesDetectedHintDefaultChanged { get; private set; }

    /// <summary>
    /// The only hint text with a null default and a change callback, which lets the flag above tell
    /// an untouched hint apart from one that has been written.
    /// </summary>
    public static readonly BindableProperty TextForUnrecognizedBarcodesDetectedHintProperty =
        BindableProperty.Create(nameof(TextForUnrecognizedBarcodesDetectedHint), typeof(string),
            typeof(BarcodeCountView), null, propertyChanged: TextForUnrecognizedBarcodesDetectedHintChanged);

    public string TextForUnrecognizedBarcodesDetectedHint
    {
        get => (string)GetValue(TextForUnrecognizedBarcodesDetectedHintProperty);
        set => SetValue(TextForUnrecognizedBarcodesDetectedHintProperty, value);
    }

    /// <summary>
    /// MAUI calls this only when the stored value actually changes; for example, setting the hint
    /// from null to "Scan more" sets the flag, setting "Scan more" again fires nothing, and setting
    /// it back to null fires again but leaves the flag true.
    /// </summary>
    private static void TextForUnrecognizedBarcodesDetectedHintChanged(
        BindableObject bindable, object oldValue, object newValue)
    {
        // The callback is static and receives the element as a BindableObject, so the pattern
        // match recovers the instance whose flag must change.
        if (bindable is BarcodeCountView view)
        {
            view.TextForUnrecognizedBarcodesDetectedHintDefaultChanged = true;
        }
    }

    /// <summary>
    /// The remaining hint texts use ordinary non-null defaults and no callback, so whether they
    /// were changed is not tracked.
    /// </summary>
    public static readonly BindableProperty TextForTapShutterToScanHintProperty =
        BindableProperty.Create(nameof(TextForTapShutterToScanHint), typeof(string), typeof(BarcodeCountView),
            "Tap shutter to scan items");

    public string TextForTapShutterToScanHint
    {
        get => (string)GetValue(TextForTapShutterToScanHintProperty);
        set => SetValue(TextForTapShutterToScanHintProperty, value);
    }

    public static readonly BindableProperty TextForScanningHintProperty =
        BindableProperty.Create(nameof(TextForScanningHint), typeof(string), typeof(BarcodeCountView),
            "Scanning");

    public string TextForScanningHint
    {
        get => (string)GetValue(TextForScanningHintProperty);
        set => SetValue(TextForScanningHintProperty, value);
    }

    public static readonly BindableProperty TextForMoveCloserAndRescanHintProperty =
        BindableProperty.Create(nameof(TextForMoveCloserAndRescanHint), typeof(string), typeof(BarcodeCountView),
            "Move closer and tap shutter");

    public string TextForMoveCloserAndRescanHint
    {
        get => (string)GetValue(TextForMoveCloserAndRescanHintProperty);
        set => SetValue(TextForMoveCloserAndRescanHintProperty, value);
    }

    public static readonly BindableProperty TextForMoveFurtherAndRescanHintProperty =
        BindableProperty.Create(nameof(TextForMoveFurtherAndRescanHint), typeof(string), typeof(BarcodeCountView),
            "Step back and tap shutter");

    public string TextForMoveFurtherAndRescanHint
    {
        get => (string)GetValue(TextForMoveFurtherAndRescanHintProperty);
        set => SetValue(TextForMoveFurtherAndRescanHintProperty, value);
    }

    public static readonly BindableProperty ExitButtonTextProperty =
        BindableProperty.Create(nameof(ExitButtonText), typeof(string), typeof(BarcodeCountView),
            "Finish");

    public string ExitButtonText
    {
        get => (string)GetValue(ExitButtonTextProperty);
        set => SetValue(ExitButtonTextProperty, value);
    }

    /// <summary>
    /// Not a bindable property: the value lives on the platform view, so with no handler attached
    /// the getter returns null and an assigned listener is not stored anywhere.
    /// </summary>
    public IBarcodeCountViewListener? Listener
    {
        // Count.UI.BarcodeCountView is the same-named type one namespace up, reached through the
        // handler's PlatformView; the as-cast yields null for any other platform view type.
        get => (Handler?.PlatformView as Count.UI.BarcodeCountView)?.Listener;
        set
        {
            // The listener is applied only when the handler's platform view is that type;
            // otherwise the assignment does nothing.
            if (Handler?.PlatformView is Count.UI.BarcodeCountView view)
            {
                view.Listener = value;
            }
        }
    }

    /// <summary>
    /// These three getters pass through to the platform type's defaults and are also the source of
    /// the brush property defaults above.
    /// </summary>
    public static Brush DefaultRecognizedBrush => Count.UI.BarcodeCountView.DefaultRecognizedBrush;
    public static Brush DefaultUnrecognizedBrush => Count.UI.BarcodeCountView.DefaultUnrecognizedBrush;
    public static Brush DefaultNotInListBrush => Count.UI.BarcodeCountView.DefaultNotInListBrush;

    /// <summary>
    /// Follows the Listener rule: it reads and writes the platform view directly, so it has no
    /// effect before a handler is attached and is not kept across a handler change.
    /// </summary>
    public IBarcodeFilterHighlightSettings? FilterSettings
    {
        get => (Handler?.PlatformView as Count.UI.BarcodeCountView)?.FilterSettings;

        set
        {
            if (Handler?.PlatformView is Count.UI.BarcodeCountView view)
            {
                view.FilterSettings = value;
            }
        }
    }

    /// <summary>
    /// Sends the settings as a named command through the handler; the name must match a command the
    /// handler registers, and with no handler the null-conditional skips the call entirely.
    /// </summary>
    public void SetToolbarSettings(BarcodeCountToolbarSettings settings)
    {
        Handler?.Invoke("SetToolbarSettings", settings);
    }
    
    /// <summary>
    /// Carries no argument, only the command name; like the other commands it does nothing while
    /// Handler is null.
    /// </summary>
    public void ClearHighlights()
    {
        Handler?.Invoke("ClearHighlights");
    }

    /// <summary>
    /// The provider is passed along as the command argument and is not kept by this element, so
    /// calling this before a handler exists loses it.
    /// </summary>
    public void SetStatusProvider(IBarcodeCountStatusProvider provider)
    {
        Handler?.Invoke("SetStatusProvider", provider);
    }

    /// <summary>
    /// Custom add and remove accessors with no backing delegate field: subscribers go straight onto
    /// the platform view's event, so a handler added before the platform view exists is discarded,
    /// and removal only works while the same platform view is attached.
    /// </summary>
    public event EventHandler<ExitButtonTappedEventArgs>? ExitButtonTapped
    {
        add
        {
            if (Handler?.PlatformView is Count.UI.BarcodeCountView view) view.ExitButtonTapped += value;
        }
        remove
        {
            if (Handler?.PlatformView is Count.UI.BarcodeCountView view) view.ExitButtonTapped -= value;
        }
    }

    /// <summary>
    /// Same forwarding rule as ExitButtonTapped; subscriptions stay on the platform view they were
    /// added to, so a later platform view does not receive them.
    /// </summary>
    public event EventHandler<ListButtonTappedEventArgs>? ListButtonTapped
    {
        add
        {
            if (Handler?.PlatformView is Count.UI.BarcodeCountView view) view.ListButtonTapped += value;
        }
        remove
        {
            if (Handler?.PlatformView is Count.UI.BarcodeCountView view) view.ListButtonTapped -= value;
        }
    }

    /// <summary>
    /// Same forwarding rule again; the event raised here comes only from the platform view, not
    /// from anything in this element.
    /// </summary>
    public event EventHandler<SingleScanButtonTappedEventArgs>? SingleScanButtonTapped
    {
        add
        {
            if (Handler?.PlatformView is Count.UI.BarcodeCountView view) view.SingleScanButtonTapped += value;
        }
        remove
        {
            if (Handler?.PlatformView is Count.UI.BarcodeCountView view) view.SingleScanButtonTapped -= value;
        }
    }
}
