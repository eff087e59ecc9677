using ElnoNix.MessageCenter;
using Microsoft.Maui.Handlers;
using TorvaNia.Shared.i18n;

namespace TorvaNia.Shared.Views;

/// <summary>
/// The ElnoNix message center under the app's title bar. The fragment draws the inbox itself: its
/// handler places it in the native container of the page's FragmentView.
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
    /// Places the view's fragment as Android does: the native view is a container, and the fragment
    /// is added to it through the window's activity's fragment manager.
    /// </summary>
    public class FragmentViewHandler : ViewHandler<FragmentView, Android.Widget.FrameLayout>
    {
        public FragmentViewHandler() : base(ViewMapper)
        {
        }

        protected override Android.Widget.FrameLayout CreatePlatformView()
        {
            var activity = (AndroidX.Fragment.App.FragmentActivity)MauiContext.Services.GetService(typeof(Android.App.Activity));
            var container = new Android.Widget.FrameLayout(activity) { Id = Android.Views.View.GenerateViewId() };
            activity.SupportFragmentManager.BeginTransaction().Add(container.Id, VirtualView.Fragment).Commit();
            return container;
        }
    }
}
