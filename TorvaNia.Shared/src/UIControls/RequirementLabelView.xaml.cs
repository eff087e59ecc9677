/*
 * Shows one requirement line whose label text colour and failed or success icon follow a
 * RequirementStatus value. Changes to the bindable status and colour properties go through two
 * static callbacks into UpdateColors, which tints the two images, and
 * UpdateRequirementStatusState, which hides both images, shows at most one and recolours
 * StatusLabel. The constructor runs both updates once after InitializeComponent so the default
 * values are applied before any binding changes them.
 */
using TorvaNia.Base.Models;

namespace TorvaNia.Shared.UIControls;

public partial class RequirementLabelView : ContentView
{
    public static readonly BindableProperty FontFamilyProperty = BindableProperty.Create(
        propertyName: nameof(FontFamily),
        returnType: typeof(string),
        declaringType: typeof(MaterialEntry),
        propertyChanged: null);

    /// <summary>
    /// Changing this colour retints the images and also reapplies the status, because the label
    /// text takes this colour whenever the status is Failed.
    /// </summary>
    public static readonly BindableProperty RequirementFailedColorProperty = BindableProperty.Create(
        propertyName: nameof(RequirementFailedColor),
        returnType: typeof(Color),
        declaringType: typeof(RequirementLabelView),
        defaultValue: Colors.Black,
        propertyChanged: OnRequirementColorsChanged);

    /// <summary>
    /// Uses the status callback rather than the colour one: this colour never tints an image and
    /// only reaches the label through the status update.
    /// </summary>
    public static readonly BindableProperty RequirementNotStartedColorProperty = BindableProperty.Create(
        propertyName: nameof(RequirementNotStartedColor),
        returnType: typeof(Color),
        declaringType: typeof(RequirementLabelView),
        defaultValue: Colors.Black,
        propertyChanged: OnRequirementStatusChanged);

    /// <summary>
    /// NotStarted as default means a fresh view shows no icon and paints the label with the
    /// not-started colour.
    /// </summary>
    public static readonly BindableProperty RequirementStatusProperty = BindableProperty.Create(
        propertyName: nameof(RequirementStatus),
        returnType: typeof(RequirementStatus),
        declaringType: typeof(RequirementLabelView),
        defaultValue: RequirementStatus.NotStarted,
        propertyChanged: OnRequirementStatusChanged);

    public static readonly BindableProperty RequirementSucceededColorProperty = BindableProperty.Create(
        propertyName: nameof(RequirementSucceededColor),
        returnType: typeof(Color),
        declaringType: typeof(RequirementLabelView),
        defaultValue: Colors.Black,
        propertyChanged: OnRequirementColorsChanged);

    public static readonly BindableProperty TextProperty = BindableProperty.Create(
        propertyName: nameof(Text),
        returnType: typeof(string),
        declaringType: typeof(RequirementLabelView));

    /// <summary>
    /// Font size in device-independent units, 16.0 unless set.
    /// </summary>
    public static readonly BindableProperty TextFontSizeProperty = BindableProperty.Create(
        propertyName: nameof(TextFontSize),
        returnType: typeof(double),
        declaringType: typeof(RequirementLabelView),
        defaultValue: 16.0);

    public RequirementLabelView()
    {
        // Must run first: it creates FailedImage, SuccessImage and StatusLabel from the XAML,
        // which both update methods read.
        InitializeComponent();

        // Default values do not raise propertyChanged, so without these two calls the images and
        // label would keep their XAML tint and visibility until some property is set.
        UpdateRequirementStatusState();
        UpdateColors();
    }

    public string FontFamily
    {
        get => (string)GetValue(FontFamilyProperty);
        set => SetValue(FontFamilyProperty, value);
    }

    public Color RequirementFailedColor
    {
        get => (Color)GetValue(RequirementFailedColorProperty);
        set => SetValue(RequirementFailedColorProperty, value);
    }

    public Color RequirementNotStartedColor
    {
        get => (Color)GetValue(RequirementNotStartedColorProperty);
        set => SetValue(RequirementNotStartedColorProperty, value);
    }

    public RequirementStatus RequirementStatus
    {
        get => (RequirementStatus)GetValue(RequirementStatusProperty);
        set => SetValue(RequirementStatusProperty, value);
    }

    public Color RequirementSucceededColor
    {
        get => (Color)GetValue(RequirementSucceededColorProperty);
        set => SetValue(RequirementSucceededColorProperty, value);
    }

    public string Text
    {
        get => (string)GetValue(TextProperty);
        set => SetValue(TextProperty, value);
    }

    /// <summary>
    /// Lets XAML give the size either as a number or as a named font size.
    /// </summary>
    [System.ComponentModel.TypeConverter(typeof(FontSizeConverter))]
    public double TextFontSize
    {
        get => (double)GetValue(TextFontSizeProperty);
        set => SetValue(TextFontSizeProperty, value);
    }

    private static void OnRequirementStatusChanged(BindableObject bindable,
                                                   object oldValue,
                                                   object newValue)
    {
        // Ignores any bindable that is not this view, so a mismatched callback does nothing.
        if (bindable is RequirementLabelView requirementLabelView)
        {
            requirementLabelView.UpdateRequirementStatusState();
        }
    }

    private static void OnRequirementColorsChanged(BindableObject bindable,
                                                   object oldValue,
                                                   object newValue)
    {
        if (bindable is RequirementLabelView requirementLabelView)
        {
            // Both updates run because the failed and succeeded colours feed the image tints and,
            // for the current status, the label text colour.
            requirementLabelView.UpdateColors();
            requirementLabelView.UpdateRequirementStatusState();
        }
    }

    private void UpdateColors()
    {
        // Returns early while the named XAML elements do not exist yet, so setting a property at
        // that point does nothing.
        if (FailedImage == null ||
            SuccessImage == null)
        {
            return;
        }

        FailedImage.TintColor = RequirementFailedColor;
        SuccessImage.TintColor = RequirementSucceededColor;
    }

    private void UpdateRequirementStatusState()
    {
        if (FailedImage == null ||
            SuccessImage == null)
        {
            return;
        }
        
        // Both icons are hidden first so that going from Failed to Succeeded leaves only the
        // success icon, and NotStarted ends with none shown.
        FailedImage.IsVisible = false;
        SuccessImage.IsVisible = false;

        // Example: Failed with a red failed colour gives red label text and only the failed icon
        // visible; a status outside these three cases hides both icons and leaves the label colour
        // as it was.
        switch (RequirementStatus)
        {
            case RequirementStatus.NotStarted:
                StatusLabel.TextColor = RequirementNotStartedColor;
                break;
            case RequirementStatus.Failed:
                StatusLabel.TextColor = RequirementFailedColor;
                FailedImage.IsVisible = true;
                break;
            case RequirementStatus.Succeeded:
                StatusLabel.TextColor = RequirementSucceededColor;
                SuccessImage.IsVisible = true;
                break;
        }
    }
}
