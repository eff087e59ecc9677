using System;
using System.Linq;
using System.Reflection;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace TorvaNia.Shared.Extensions
{
    /// <summary>
    /// {extensions:ImageResource Source=add_white.png}: the image embedded in this assembly under
    /// that file name, or the app's image file of that name when none is embedded.
    /// </summary>
    [ContentProperty(nameof(Source))]
    [AcceptEmptyServiceProvider]
    public class ImageResourceExtension : IMarkupExtension<ImageSource>
    {
        public string Source { get; set; }

        public ImageSource ProvideValue(IServiceProvider serviceProvider)
        {
            if (string.IsNullOrEmpty(Source))
            {
                return null;
            }

            var assembly = typeof(ImageResourceExtension).Assembly;
            var resource = FindResource(assembly, Source);
            return resource != null ? ImageSource.FromResource(resource, assembly) : ImageSource.FromFile(Source);
        }

        object IMarkupExtension.ProvideValue(IServiceProvider serviceProvider)
        {
            return ProvideValue(serviceProvider);
        }

        /// <summary>
        /// The manifest name of the embedded file whose name is fileName (any folder), or null.
        /// </summary>
        internal static string FindResource(Assembly assembly, string fileName)
        {
            return assembly.GetManifestResourceNames()
                .FirstOrDefault(n => n.Equals(fileName, StringComparison.OrdinalIgnoreCase)
                                     || n.EndsWith("." + fileName, StringComparison.OrdinalIgnoreCase));
        }
    }
}
