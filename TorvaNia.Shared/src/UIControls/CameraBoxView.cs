/*
 * Builds a dashed, tappable box whose content depends on whether a photo has been taken. Every
 * bindable property except ClickCommand sends its change to UpdateView, which rewrites the four
 * child views from the current property values, so the box keeps no state beyond those views. The
 * constructor builds the views first and calls UpdateView last, so values set before or after
 * construction both end up shown. A tap goes through the gesture recognizer to ClickCommand.
 */
using System.Windows.Input;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using TorvaNia.Shared.Services;

namespace TorvaNia.Shared.UIControls;

/// <summary>
/// The tap area for a prescription-label photo. Before a photo (IsAfter false) it shows a camera
/// icon, LabelText and InstructionText; after one it shows the photo (IconSource) and
/// InstructionText. A tap runs ClickCommand.
/// </summary>
public class CameraBoxView : ContentView
{
    /// <summary>
    /// Has no change callback: the tap handler reads the command only when a tap happens, so
    /// swapping it needs no view update.
    /// </summary>
    public static readonly BindableProperty ClickCommandProperty = BindableProperty.Create(nameof(ClickCommand), typeof(ICommand), typeof(CameraBoxView));

    public static readonly BindableProperty LabelTextProperty = BindableProperty.Create(nameof(LabelText), typeof(string), typeof(CameraBoxView), null,
        propertyChanged: (bindable, oldValue, newValue) => ((CameraBoxView)bindable).UpdateView());

    public static readonly BindableProperty InstructionTextProperty = BindableProperty.Create(nameof(InstructionText), typeof(string), typeof(CameraBoxView), null,
        propertyChanged: (bindable, oldValue, newValue) => ((CameraBoxView)bindable).UpdateView());

    public static readonly BindableProperty IsAfterProperty = BindableProperty.Create(nameof(IsAfter), typeof(bool), typeof(CameraBoxView), false,
        propertyChanged: (bindable, oldValue, newValue) => ((CameraBoxView)bindable).UpdateView());

    public static readonly BindableProperty IconSourceProperty = BindableProperty.Create(nameof(IconSource), typeof(ImageSource), typeof(CameraBoxView), null,
        propertyChanged: (bindable, oldValue, newValue) => ((CameraBoxView)bindable).UpdateView());

    private readonly Label cameraIcon;
    private readonly Image photo;
    private readonly Label label;
    private readonly Label instruction;

    public CameraBoxView()
    {
        cameraIcon = new Label { Text = IconSet.Camera, FontFamily = "IconSet", FontSize = 48, HorizontalOptions = LayoutOptions.Center };
        photo = new Image { HeightRequest = 160, Aspect = Aspect.AspectFit, IsVisible = false };
        label = new Label { HorizontalTextAlignment = TextAlignment.Center, FontAttributes = FontAttributes.Bold }.WithStyle("HeaderLabel3Style");
        instruction = new Label { HorizontalTextAlignment = TextAlignment.Center }.WithStyle("BodyLabelStyle");

        // The dash pattern 4, 2 draws four units of stroke, then a gap of two, measured in
        // multiples of the stroke thickness.
        var box = new Border
        {
            Stroke = Colors.LightGray,
            StrokeDashArray = new DoubleCollection { 4, 2 },
            Padding = 20,
            AutomationId = "CameraBox",
            Content = new VerticalStackLayout { Spacing = 8, Children = { cameraIcon, photo, label, instruction } }
        };
        var tap = new TapGestureRecognizer();
        tap.Tapped += (s, e) =>
        {
            // A null command, or one whose CanExecute returns false, makes the tap do nothing; the
            // command always gets a null parameter.
            if (ClickCommand?.CanExecute(null) == true)
            {
                ClickCommand.Execute(null);
            }
        };
        box.GestureRecognizers.Add(tap);
        Content = box;
        UpdateView();
    }

    public ICommand ClickCommand
    {
        get => (ICommand)GetValue(ClickCommandProperty);
        set => SetValue(ClickCommandProperty, value);
    }

    public string LabelText
    {
        get => (string)GetValue(LabelTextProperty);
        set => SetValue(LabelTextProperty, value);
    }

    public string InstructionText
    {
        get => (string)GetValue(InstructionTextProperty);
        set => SetValue(InstructionTextProperty, value);
    }

    public bool IsAfter
    {
        get => (bool)GetValue(IsAfterProperty);
        set => SetValue(IsAfterProperty, value);
    }

    public ImageSource IconSource
    {
        get => (ImageSource)GetValue(IconSourceProperty);
        set => SetValue(IconSourceProperty, value);
    }

    private void UpdateView()
    {
        // Returns while the child views are not yet created, so a property change that arrives
        // before the constructor has built them does nothing; the constructor's own call then
        // applies every value.
        if (cameraIcon == null)
        {
            return;
        }

        // The camera icon and the photo swap on IsAfter, so exactly one of them is visible. The
        // photo source is set even while hidden, so the photo shows at once when IsAfter turns
        // true.
        cameraIcon.IsVisible = !IsAfter;
        photo.IsVisible = IsAfter;
        photo.Source = IconSource;
        label.Text = LabelText;
        // The label collapses when LabelText is null or empty, while the instruction stays visible
        // whatever its text.
        label.IsVisible = !string.IsNullOrEmpty(LabelText);
        instruction.Text = InstructionText;
    }
}
