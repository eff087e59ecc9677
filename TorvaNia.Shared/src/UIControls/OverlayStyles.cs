using Microsoft.Maui.Controls;

namespace TorvaNia.Shared.UIControls;

/// <summary>
/// Looks up an app style by key for the controls built in code; a missing key leaves the
/// element's own look (the control still works before the brand's resources are merged).
/// </summary>
internal static class OverlayStyles
{
    public static T WithStyle<T>(this T element, string key) where T : VisualElement
    {
        if (Application.Current?.Resources.TryGetValue(key, out var style) == true && style is Style s && s.TargetType.IsAssignableFrom(typeof(T)))
        {
            element.Style = s;
        }

        return element;
    }
}
