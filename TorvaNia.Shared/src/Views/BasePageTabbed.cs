using TorvaNia.Base.Models;
using TorvaNia.Shared.UIControls;

namespace TorvaNia.Shared.Views;

/// <summary>
/// A BasePage with two tabs (TabbedButtonsView) between the title bar and MainContent.
/// </summary>
public class BasePageTabbed : BasePage
{
    public BasePageTabbed()
    {
        Tabs = new TabbedButtonsView { IsVisible = false };
        SetHeaderView(Tabs);
    }

    public TabbedButtonsView Tabs { get; }

    /// <summary>
    /// Shows the two tabs; the left one starts selected. A tap runs the model's
    /// LeftButtonClicked or RightButtonClicked.
    /// </summary>
    public void LoadTabbedButtons(TabbedButtonsModel buttonsInfo)
    {
        Tabs.LoadButtonsView(buttonsInfo);
        Tabs.Button1Clicked += (_, _) => buttonsInfo.LeftButtonClicked?.Invoke();
        Tabs.Button2Clicked += (_, _) => buttonsInfo.RightButtonClicked?.Invoke();
        Tabs.IsVisible = true;
    }
}
