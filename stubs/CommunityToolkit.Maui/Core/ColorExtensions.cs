// Stand-in for CommunityToolkit.Maui (see README.md).
using Microsoft.Maui.Graphics;

namespace CommunityToolkit.Maui.Core.Extensions
{
    public static class ColorExtensions
    {
        /// <summary>
        /// True when the colour looks dark: its perceived brightness (ITU-R BT.601 weights of red,
        /// green and blue) is under one half, so light text reads best on it.
        /// </summary>
        public static bool IsDarkForTheEye(this Color color)
        {
            return color.Red * 0.299 + color.Green * 0.587 + color.Blue * 0.114 < 0.5;
        }
    }
}
