// Stand-in for CommunityToolkit.Maui (see README.md).
using Microsoft.Maui.Hosting;

namespace CommunityToolkit.Maui
{
    public static class AppBuilderExtensions
    {
        /// <summary>
        /// Makes the toolkit ready for the app. The stand-in's views, behaviours and converters are
        /// built from plain MAUI types, so there is no handler or service to register.
        /// </summary>
        public static MauiAppBuilder UseMauiCommunityToolkit(this MauiAppBuilder builder)
        {
            return builder;
        }
    }
}
