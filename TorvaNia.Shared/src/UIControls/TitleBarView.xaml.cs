/*
 * Hosts caller-supplied views in three title bar slots (left, center and right), each property
 * forwarding to the Content of a container declared in the compiled XAML.
 */
using Microsoft.Maui.Controls.Xaml;

namespace TorvaNia.Shared.UIControls;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class TitleBarView : ContentView
{
    public TitleBarView()
    {
        // Creates the named slot containers, so the area properties can only be used after this
        // call.
        InitializeComponent();
    }

    public View TitleBarLeftArea
    {
        get => TitleBarLeftAreaContainer.Content;
        set => TitleBarLeftAreaContainer.Content = value;
    }

    public View TitleBarCenterArea
    {
        get => TitleBarCenterAreaContainer.Content;
        set => TitleBarCenterAreaContainer.Content = value;
    }

    public View TitleBarRightArea
    {
        get => TitleBarRightAreaContainer.Content;
        set => TitleBarRightAreaContainer.Content = value;
    }
}
