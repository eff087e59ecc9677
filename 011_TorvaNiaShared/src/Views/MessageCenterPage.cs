using ElnoNix.MessageCenter;
using Microsoft.Maui.Handlers;
using TorvaNia.Shared.i18n;

namespace TorvaNia.Shared.Views;

/// <summary>
/// The ElnoNix message center under the app's title bar. The fragment draws the inbox itself: it is
/// the native content of the page's FragmentView, which its handler hands to the platform.
/// </summary>
public class MessageCenterPage : BasePage
{
    public MessageCenterPage(MessageCenterFragment fragment)
    {
        Fragment = fragment;
        TitleBar.TitleBarText = AppResources.Get("HomeMenu_MessageCenter");
        MainContent = new FragmentView(fragment) { AutomationId = nameof(MessageCenterFragment) };
    }

    public MessageCenterFragment Fragment { get; }

    /// <summary>
    /// A fragment as a MAUI view; BootstrapApp registers its handler.
    /// </summary>
    public class FragmentView : View
    {
        public FragmentView(AndroidX.Fragment.App.Fragment fragment)
        {
            Fragment = fragment;
        }

        public AndroidX.Fragment.App.Fragment Fragment { get; }
    }

    /// <summary>
    /// Hands the view's fragment to the platform as its native view.
    /// </summary>
    public class FragmentViewHandler : ViewHandler<FragmentView, AndroidX.Fragment.App.Fragment>
    {
        public FragmentViewHandler() : base(ViewMapper)
        {
        }

        protected override AndroidX.Fragment.App.Fragment CreatePlatformView() => VirtualView.Fragment;
    }
}
