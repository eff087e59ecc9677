using TorvaNia.Shared.Controllers;
using TorvaNia.Shared.FontSize;
using TorvaNia.Shared.Services;
using TorvaNia.Shared.Views;

#if IOS || MACCATALYST
using Microsoft.Maui.Platform;
#endif

namespace PelraVio;

public partial class App : Application
{
    public App()
    {
        InitializeComponent();
        FontSize.Set(0);
    }

    protected override Window CreateWindow(IActivationState activationState)
    {
        var nav = new NavigationPage(new RootPage())
        {
            BarTextColor = (Color)Current.Resources["StatusBarHomeTextColor"],
        };

        nav.PropertyChanged += (sender, e) =>
        {
            if (e.PropertyName == "CurrentPage")
                UpdateStatusBar();
        };

        Screen.Initialize();
        return new Window(nav);
    }

    public static void UpdateStatusBar(bool goingHome = false)
    {
        int pageCount = NavController.Navigation.NavigationStack.Count;
        var nav = Current.Windows[0].Page as NavigationPage;

        if (pageCount == 2 || goingHome)
            nav.BarTextColor = (Color)Current.Resources["StatusBarHomeTextColor"];
        else
            nav.BarTextColor = (Color)Current.Resources["StatusBarTextColor"];
    }

    protected override async void OnAppLinkRequestReceived(Uri uri)
    {
        base.OnAppLinkRequestReceived(uri);

        await TorvaNia.Shared.AppStart.DeepLinkHandler.HandleDeepLinkAsync(uri);
    }
}
