// Stand-in for CommunityToolkit.Maui (see README.md).
using Microsoft.Maui.Graphics;

namespace CommunityToolkit.Maui.Core.Platform
{
    /// <summary>
    /// The app's one status bar. On a device the platform draws it; here it holds what was set.
    /// </summary>
    public static class StatusBar
    {
        public static Color Color { get; private set; }

        public static StatusBarStyle Style { get; private set; }

        public static void SetColor(Color color)
        {
            Color = color;
        }

        public static void SetStyle(StatusBarStyle style)
        {
            Style = style;
        }
    }
}
