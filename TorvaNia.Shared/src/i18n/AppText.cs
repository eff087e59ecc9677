using System;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace TorvaNia.Shared.i18n
{
    /// <summary>
    /// XAML markup extension for a string of <see cref="AppResources"/>:
    /// <c>{Text:AppText Text=Key}</c>, <c>{Text:AppText Key}</c> or <c>&lt;Text:AppText Text="Key" /&gt;</c>.
    /// In code, <see cref="Get"/>.
    /// </summary>
    [ContentProperty(nameof(Text))]
    [AcceptEmptyServiceProvider]
    public class AppText : IMarkupExtension<string>
    {
        public AppText()
        {
        }

        public AppText(string text)
        {
            Text = text;
        }

        /// <summary>
        /// The resource key.
        /// </summary>
        public string Text { get; set; }

        public static string Get(string key) => AppResources.Get(key);

        public string ProvideValue(IServiceProvider serviceProvider) => AppResources.Get(Text);

        object IMarkupExtension.ProvideValue(IServiceProvider serviceProvider) => ProvideValue(serviceProvider);
    }
}
