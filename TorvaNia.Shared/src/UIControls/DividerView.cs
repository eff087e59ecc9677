using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

namespace TorvaNia.Shared.UIControls;

/// <summary>
/// A full-width one-unit line between sections, in the form separator colour.
/// </summary>
public class DividerView : BoxView
{
    public DividerView()
    {
        HeightRequest = 1;
        HorizontalOptions = LayoutOptions.Fill;
        Color = Application.Current?.Resources.TryGetValue("FormSeparatorColor", out var color) == true && color is Color c ? c : Colors.LightGray;
    }
}
