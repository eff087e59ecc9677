// Stand-in for CommunityToolkit.Maui (see README.md).
using System.ComponentModel;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

namespace CommunityToolkit.Maui.Behaviors
{
    /// <summary>
    /// Tints an image's icon with <see cref="TintColor"/>. A font glyph (FontImageSource) takes the
    /// colour as its own; a bitmap can only be recoloured by the platform, so for other sources the
    /// colour stays on the behaviour for the platform to apply.
    /// </summary>
    public class IconTintColorBehavior : Behavior<Image>
    {
        public static readonly BindableProperty TintColorProperty =
            BindableProperty.Create(nameof(TintColor), typeof(Color), typeof(IconTintColorBehavior), null, propertyChanged: OnTintColorChanged);

        private Image image;

        public Color TintColor
        {
            get => (Color)GetValue(TintColorProperty);
            set => SetValue(TintColorProperty, value);
        }

        protected override void OnAttachedTo(Image bindable)
        {
            base.OnAttachedTo(bindable);
            image = bindable;
            image.PropertyChanged += OnImagePropertyChanged;
            ApplyTint();
        }

        protected override void OnDetachingFrom(Image bindable)
        {
            bindable.PropertyChanged -= OnImagePropertyChanged;
            image = null;
            base.OnDetachingFrom(bindable);
        }

        private void OnImagePropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == Image.SourceProperty.PropertyName)
            {
                ApplyTint();
            }
        }

        private static void OnTintColorChanged(BindableObject bindable, object oldValue, object newValue)
        {
            ((IconTintColorBehavior)bindable).ApplyTint();
        }

        private void ApplyTint()
        {
            if (image?.Source is FontImageSource glyph && TintColor != null)
            {
                glyph.Color = TintColor;
            }
        }
    }
}
