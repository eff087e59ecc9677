using TorvaNia.Shared.Controllers;

namespace TorvaNia.Shared.Views;

/// <summary>
/// A page of the settings flow; back goes through SettingsController for its PageID.
/// </summary>
public class SettingsPage : BasePage
{
    public SettingsPages PageID { get; }

    public SettingsPage(SettingsPages pageId, string title, View content)
    {
        PageID = pageId;
        TitleBar.TitleBarText = title;
        MainContent = content;
    }

    protected override async Task<bool> OnBackActionAsync()
    {
        await SettingsController.BackBtnClicked(PageID);
        return true;
    }
}
