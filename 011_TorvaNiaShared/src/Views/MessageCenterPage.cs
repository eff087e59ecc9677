using ElnoNix.MessageCenter;
using TorvaNia.Shared.i18n;

namespace TorvaNia.Shared.Views;

/// <summary>
/// The ElnoNix message center under the app's title bar. The fragment draws the inbox itself
/// (a native view the platform places in MainContent).
/// </summary>
public class MessageCenterPage : BasePage
{
    public MessageCenterPage(MessageCenterFragment fragment)
    {
        Fragment = fragment;
        TitleBar.TitleBarText = AppResources.Get("HomeMenu_MessageCenter");
        MainContent = new ContentView { AutomationId = nameof(MessageCenterFragment) };
    }

    public MessageCenterFragment Fragment { get; }
}
