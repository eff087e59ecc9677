/*
 * Lays out a numbered step as a coloured circle holding the number, beside a wrapping text label.
 * Each bindable property writes its new value straight into one label through its change callback.
 */
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

namespace TorvaNia.Shared.UIControls;

/// <summary>
/// One step of a numbered list: the number in a circle, then the step's text.
/// </summary>
public class NumberedListItem : ContentView
{
    /// <summary>
    /// The default of 1 fires no change callback, which is why the constructor sets the label to
    /// "1" itself; any other number appears as its ToString text.
    /// </summary>
    public static readonly BindableProperty NumberProperty = BindableProperty.Create(nameof(Number), typeof(int), typeof(NumberedListItem), 1,
        propertyChanged: (bindable, oldValue, newValue) => ((NumberedListItem)bindable).numberLabel.Text = newValue.ToString());

    public static readonly BindableProperty TextProperty = BindableProperty.Create(nameof(Text), typeof(string), typeof(NumberedListItem), null,
        propertyChanged: (bindable, oldValue, newValue) => ((NumberedListItem)bindable).textLabel.Text = (string)newValue);

    /// <summary>
    /// The default of 14 matches the size the constructor gives the text label, so the two agree
    /// before any value is set.
    /// </summary>
    public static readonly BindableProperty TextFontSizeProperty = BindableProperty.Create(nameof(TextFontSize), typeof(double), typeof(NumberedListItem), 14.0,
        propertyChanged: (bindable, oldValue, newValue) => ((NumberedListItem)bindable).textLabel.FontSize = (double)newValue);

    private readonly Label numberLabel;
    private readonly Label textLabel;

    public NumberedListItem()
    {
        // The circle colour is read once, when the item is built; without MainColor1 in the app
        // resources it is gray.
        var circleColor = Application.Current?.Resources.TryGetValue("MainColor1", out var color) == true && color is Color c ? c : Colors.Gray;
        numberLabel = new Label { Text = "1", TextColor = Colors.White, FontAttributes = FontAttributes.Bold, HorizontalTextAlignment = TextAlignment.Center, VerticalTextAlignment = TextAlignment.Center };
        textLabel = new Label { FontSize = 14, VerticalOptions = LayoutOptions.Center }.WithStyle("BodyLabelStyle");

        var layout = new Grid { ColumnDefinitions = { new ColumnDefinition(GridLength.Auto), new ColumnDefinition(GridLength.Star) }, ColumnSpacing = 12 };
        // A 28 by 28 border with a corner radius of 14, half its side, draws a full circle.
        // Aligned to the start, it stays beside the first line when the text wraps.
        layout.Add(new Border
        {
            StrokeShape = new Microsoft.Maui.Controls.Shapes.RoundRectangle { CornerRadius = 14 },
            BackgroundColor = circleColor,
            WidthRequest = 28,
            HeightRequest = 28,
            VerticalOptions = LayoutOptions.Start,
            Content = numberLabel
        }, 0);
        layout.Add(textLabel, 1);
        Content = layout;
    }

    public int Number
    {
        get => (int)GetValue(NumberProperty);
        set => SetValue(NumberProperty, value);
    }

    public string Text
    {
        get => (string)GetValue(TextProperty);
        set => SetValue(TextProperty, value);
    }

    public double TextFontSize
    {
        get => (double)GetValue(TextFontSizeProperty);
        set => SetValue(TextFontSizeProperty, value);
    }
}
