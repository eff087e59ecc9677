/*
 * Exposes a XAML-defined title bar's menu icon and back button areas as views, labelling each for
 * screen readers when read, and passes the title text through to its label.
 */
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

namespace TorvaNia.Shared.UIControls;

public partial class TitleBarDetailView : ContentView
{
	public TitleBarDetailView()
	{
		InitializeComponent();

        // Thickness(10, 0) gives 10 units of padding left and right, and none top and bottom.
        LabelArea.Padding = new Thickness(10, 0);
    }

    public View MenuIcon
    {
        get
        {
            // These properties are set again each time the getter is read, so an area is only
            // labelled for screen readers after the property has been accessed.
            MenuIconArea.SetValue(AutomationProperties.NameProperty, "menu list button");
            MenuIconArea.SetValue(AutomationProperties.IsInAccessibleTreeProperty, true);
            return MenuIconArea;
        }
    }

    public View BackBtn
    {
        get
        {
            BackBtnArea.SetValue(AutomationProperties.NameProperty, "back button");
            BackBtnArea.SetValue(AutomationProperties.IsInAccessibleTreeProperty, true);
            return BackBtnArea;
        }
    }

    public string TitleBarText
    {
        // No copy of the title is kept; the label's text is the only store.
        get => TitleBarLabel.Text;
        set => TitleBarLabel.Text = value;
    }
}
