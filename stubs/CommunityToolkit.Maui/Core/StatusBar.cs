// Stand-in for CommunityToolkit.Maui (see README.md).
using Microsoft.Maui.Graphics;

namespace CommunityToolkit.Maui.Core.Platform
{
    /// <summary>
    /// The app's one status bar. On a device the platform draws it; this phone draws none.
    /// </summary>
    public static class StatusBar
    {
        public static void SetColor(Color color)
        {
        }

        public static void SetStyle(StatusBarStyle style)
        {
        }
    }
}
