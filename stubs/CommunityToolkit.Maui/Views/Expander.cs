// Stand-in for CommunityToolkit.Maui (see README.md).
using Microsoft.Maui.Controls;

namespace CommunityToolkit.Maui.Views
{
    /// <summary>
    /// A header that is always shown over a content that is shown only while <see cref="IsExpanded"/>.
    /// Tapping the header, while the expander is enabled, expands or collapses it.
    /// </summary>
    [ContentProperty(nameof(Content))]
    public class Expander : VerticalStackLayout
    {
        /// <summary>
        /// Unlike the toolkit's Expander, which is a ContentView and also offers Direction,
        /// Command, CommandParameter and an ExpandedChanged event, this stub is a vertical stack of
        /// header then content and has none of those members.
        /// </summary>
        public static readonly BindableProperty HeaderProperty =
            BindableProperty.Create(nameof(Header), typeof(View), typeof(Expander), null, propertyChanged: OnHeaderChanged);

        public static readonly BindableProperty ContentProperty =
            BindableProperty.Create(nameof(Content), typeof(View), typeof(Expander), null, propertyChanged: OnContentChanged);

        public static readonly BindableProperty IsExpandedProperty =
            BindableProperty.Create(nameof(IsExpanded), typeof(bool), typeof(Expander), false, BindingMode.TwoWay, propertyChanged: OnIsExpandedChanged);

        private readonly TapGestureRecognizer headerTap;

        public Expander()
        {
            Spacing = 0;
            headerTap = new TapGestureRecognizer();
            headerTap.Tapped += OnHeaderTapped;
        }

        public View Header
        {
            get => (View)GetValue(HeaderProperty);
            set => SetValue(HeaderProperty, value);
        }

        public View Content
        {
            get => (View)GetValue(ContentProperty);
            set => SetValue(ContentProperty, value);
        }

        public bool IsExpanded
        {
            get => (bool)GetValue(IsExpandedProperty);
            set => SetValue(IsExpandedProperty, value);
        }

        private void OnHeaderTapped(object sender, TappedEventArgs e)
        {
            if (IsEnabled)
            {
                IsExpanded = !IsExpanded;
            }
        }

        private static void OnHeaderChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var expander = (Expander)bindable;
            if (oldValue is View oldHeader)
            {
                oldHeader.GestureRecognizers.Remove(expander.headerTap);
                expander.Children.Remove(oldHeader);
            }

            if (newValue is View newHeader)
            {
                newHeader.GestureRecognizers.Add(expander.headerTap);
                expander.Children.Insert(0, newHeader);
            }
        }

        private static void OnContentChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var expander = (Expander)bindable;
            if (oldValue is View oldContent)
            {
                expander.Children.Remove(oldContent);
            }

            if (newValue is View newContent)
            {
                newContent.IsVisible = expander.IsExpanded;
                expander.Children.Add(newContent);
            }
        }

        private static void OnIsExpandedChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var expander = (Expander)bindable;
            if (expander.Content != null)
            {
                expander.Content.IsVisible = (bool)newValue;
            }
        }
    }
}
