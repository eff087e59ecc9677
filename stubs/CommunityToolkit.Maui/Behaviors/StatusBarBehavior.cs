// Stand-in for CommunityToolkit.Maui (see README.md).
using System;
using CommunityToolkit.Maui.Core;
using CommunityToolkit.Maui.Core.Platform;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

namespace CommunityToolkit.Maui.Behaviors
{
    /// <summary>
    /// Gives the status bar the page's colour and text style, when attached, each time the page
    /// appears and whenever either property changes.
    /// </summary>
    public class StatusBarBehavior : Behavior<Page>
    {
        public static readonly BindableProperty StatusBarColorProperty =
            BindableProperty.Create(nameof(StatusBarColor), typeof(Color), typeof(StatusBarBehavior), Colors.Transparent, propertyChanged: OnStatusBarPropertyChanged);

        public static readonly BindableProperty StatusBarStyleProperty =
            BindableProperty.Create(nameof(StatusBarStyle), typeof(StatusBarStyle), typeof(StatusBarBehavior), StatusBarStyle.Default, propertyChanged: OnStatusBarPropertyChanged);

        private Page page;

        public Color StatusBarColor
        {
            get => (Color)GetValue(StatusBarColorProperty);
            set => SetValue(StatusBarColorProperty, value);
        }

        public StatusBarStyle StatusBarStyle
        {
            get => (StatusBarStyle)GetValue(StatusBarStyleProperty);
            set => SetValue(StatusBarStyleProperty, value);
        }

        protected override void OnAttachedTo(Page bindable)
        {
            base.OnAttachedTo(bindable);
            page = bindable;
            page.Appearing += OnPageAppearing;
            // This stub sets the status bar as soon as the behavior is attached, whether or not
            // the page has a platform view yet. The toolkit's behavior is a platform behavior and
            // applies only once the page's native view is attached.
            Apply();
        }

        protected override void OnDetachingFrom(Page bindable)
        {
            bindable.Appearing -= OnPageAppearing;
            page = null;
            base.OnDetachingFrom(bindable);
        }

        private void OnPageAppearing(object sender, EventArgs e) => Apply();

        private static void OnStatusBarPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var behavior = (StatusBarBehavior)bindable;
            if (behavior.page != null)
            {
                behavior.Apply();
            }
        }

        private void Apply()
        {
            StatusBar.SetColor(StatusBarColor);
            StatusBar.SetStyle(StatusBarStyle);
        }
    }
}
