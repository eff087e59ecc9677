// Stand-in for what .NET MAUI gives its handlers on Android and this plain net10.0 build lacks:
// a handler's Android Context (MauiContext.Context on Android; here the application's context, as
// Android.App.Application.Context gives it) and the MAUI-to-Android colour conversion
// (Microsoft.Maui.Platform.ColorExtensions.ToPlatform).
global using static Microsoft.Maui.Platform.AndroidHandlerContext;

namespace Microsoft.Maui.Platform
{
    public static class AndroidHandlerContext
    {
        /// <summary>The Android context views made by a handler are created in.</summary>
        public static Android.Content.Context Context => Android.App.Application.Context;
    }

    public static class AndroidColorExtensions
    {
        /// <summary>The MAUI colour as an Android ARGB colour (each channel 0-255).</summary>
        public static Android.Graphics.Color ToPlatform(this Microsoft.Maui.Graphics.Color color)
        {
            color.ToRgba(out byte red, out byte green, out byte blue, out byte alpha);
            return Android.Graphics.Color.Argb(alpha, red, green, blue);
        }
    }
}
