/*
 * Shows an error icon beside a wrapped message inside a thin dark-red border. Only the message
 * text is bindable, and the control does not manage its own visibility.
 */
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using TorvaNia.Shared.Services;

namespace TorvaNia.Shared.UIControls;

/// <summary>
/// The red-bordered box a form shows its error in, above the fields. Pages set Text and
/// IsVisible.
/// </summary>
public class ErrorBox : ContentView
{
    /// <summary>
    /// The callback writes the new text straight into the label; because the default is null, the
    /// label starts empty.
    /// </summary>
    public static readonly BindableProperty TextProperty = BindableProperty.Create(nameof(Text), typeof(string), typeof(ErrorBox), null,
        propertyChanged: (bindable, oldValue, newValue) => ((ErrorBox)bindable).messageLabel.Text = (string)newValue);

    private readonly Label messageLabel;

    public ErrorBox()
    {
        messageLabel = new Label { TextColor = Colors.DarkRed, VerticalOptions = LayoutOptions.Center }.WithStyle("ErrorLabelStyle");
        // The Auto column takes the icon's 24-unit width and the Star column gives the message the
        // rest to wrap in. The icon is pinned to the top so it lines up with the first line.
        var layout = new Grid { ColumnDefinitions = { new ColumnDefinition(GridLength.Auto), new ColumnDefinition(GridLength.Star) }, ColumnSpacing = 10 };
        layout.Add(new Image { Source = Images.Error, HeightRequest = 24, WidthRequest = 24, VerticalOptions = LayoutOptions.Start }, 0);
        layout.Add(messageLabel, 1);

        Content = new Border
        {
            Stroke = Colors.DarkRed,
            StrokeThickness = 1,
            BackgroundColor = Color.FromArgb("#FDECEA"),
            Padding = new Thickness(12, 10),
            Content = layout
        };
    }

    public string Text
    {
        get => (string)GetValue(TextProperty);
        set => SetValue(TextProperty, value);
    }
}
