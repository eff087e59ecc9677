/*
 * Spacer view whose layout comes from InitializeComponent, with a bindable height that defaults to
 * 10 and a bindable background color.
 */
namespace TorvaNia.Shared.UIControls;

public partial class SpaceSeparator : ContentView
{
    public static readonly BindableProperty SpaceHeightProperty = BindableProperty.Create("SpaceHeight", typeof(double), typeof(SpaceSeparator), Convert.ToDouble(10), BindingMode.OneWay);
    /// <summary>
    /// The default is read once from the application's "FormBackgroundColor" resource when the
    /// static fields initialize, so Application.Current must already hold that key by then.
    /// </summary>
    public static readonly BindableProperty SpaceBackgroundColorProperty = BindableProperty.Create("SpaceBackgroundColor", typeof(Color), typeof(SpaceSeparator), (Color)Application.Current.Resources["FormBackgroundColor"], BindingMode.OneWay);

    public SpaceSeparator()
    {
        InitializeComponent();
    }

    public double SpaceHeight
    {
        get => (double)GetValue(SpaceHeightProperty);
        set => SetValue(SpaceHeightProperty, value);
    }

    public Color SpaceBackgroundColor
    {
        get => (Color)GetValue(SpaceBackgroundColorProperty);
        set => SetValue(SpaceBackgroundColorProperty, value);
    }
}
