using TorvaNia.Shared.Services;

namespace TorvaNia.Shared.Views;

/// <summary>
/// A web page of the company (menu URL processes, see WebViewController, and the settings'
/// privacy policy and terms of use) under the app's title bar.
/// </summary>
public class WebViewPage : BasePage
{
    public WebViewPage(string title, string url)
    {
        TitleBar.TitleBarText = title;
        MainContent = new WebView
        {
            Source = url,
            HeightRequest = Screen.Height - Screen.TitleBarHeight,
            WidthRequest = Screen.Width,
        };
    }
}
