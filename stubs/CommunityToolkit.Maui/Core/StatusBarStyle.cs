// Stand-in for CommunityToolkit.Maui (see README.md).
namespace CommunityToolkit.Maui.Core
{
    /// <summary>
    /// Colour of the status bar's text and icons.
    /// </summary>
    public enum StatusBarStyle
    {
        Default,
        LightContent,
        DarkContent
    }
}
