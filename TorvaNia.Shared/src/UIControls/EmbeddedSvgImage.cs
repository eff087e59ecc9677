/*
 * Loads a source from a resource embedded in this assembly whenever ImageSource changes, and
 * forwards TintColor to a tint behaviour through a binding.
 */
using CommunityToolkit.Maui.Behaviors;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using TorvaNia.Shared.Extensions;

namespace TorvaNia.Shared.UIControls;

/// <summary>
/// An image drawn from an SVG embedded in this assembly, named by file name ("add_icon.svg").
/// TintColor goes to an IconTintColorBehavior, which has the platform recolour the icon.
/// </summary>
public class EmbeddedSvgImage : Image
{
    public static readonly BindableProperty ImageSourceProperty = BindableProperty.Create(nameof(ImageSource), typeof(string), typeof(EmbeddedSvgImage), null,
        propertyChanged: (bindable, oldValue, newValue) => ((EmbeddedSvgImage)bindable).LoadSource());

    public static readonly BindableProperty TintColorProperty = BindableProperty.Create(nameof(TintColor), typeof(Color), typeof(EmbeddedSvgImage), null);

    public EmbeddedSvgImage()
    {
        var tint = new IconTintColorBehavior();
        // The binding names this control as its source, so the tint follows TintColor whatever the
        // BindingContext is. TintColor has no callback of its own and relies on this binding.
        tint.SetBinding(IconTintColorBehavior.TintColorProperty, new Binding(nameof(TintColor), source: this));
        Behaviors.Add(tint);
    }

    public string ImageSource
    {
        get => (string)GetValue(ImageSourceProperty);
        set => SetValue(ImageSourceProperty, value);
    }

    public Color TintColor
    {
        get => (Color)GetValue(TintColorProperty);
        set => SetValue(TintColorProperty, value);
    }

    private void LoadSource()
    {
        var assembly = typeof(EmbeddedSvgImage).Assembly;
        // A null or empty name clears Source, and so does a name that FindResource returns null
        // for. The fully qualified ImageSource type is needed because the string property of that
        // name hides it here.
        var resource = string.IsNullOrEmpty(ImageSource) ? null : ImageResourceExtension.FindResource(assembly, ImageSource);
        Source = resource != null ? Microsoft.Maui.Controls.ImageSource.FromResource(resource, assembly) : null;
    }
}
