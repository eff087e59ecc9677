using CommunityToolkit.Maui.Core.Extensions;

namespace TorvaNia.Shared.Views {

  public partial class RootPage : ContentPage {
    // Instance Variables
    private static Services.Interfaces.IAnalytics analytics = Base.Helpers.ServiceHelper.GetService<Services.Interfaces.IAnalytics>();
    
    /// <summary>
    ///   RootPage Constructor
    /// </summary>
    public RootPage() {
      // Bind XAML to Code
      InitializeComponent();
      // Hides the navigation bar when this page sits in a NavigationPage, so the full-screen
      // spinner covers the whole page.
      NavigationPage.SetHasNavigationBar(this, false);

      // A missing resource key or a non-Color value throws here; catching it lets the page still
      // load, only without status bar styling.
      try {
        // Get Colors
        Color textColor = (Color)Application.Current!.Resources["StatusBarTextColor"];

        // Attach Android Behavior to StatusBar
        Behaviors.Add(
          new CommunityToolkit.Maui.Behaviors.StatusBarBehavior() {
            StatusBarColor = (Color)Application.Current!.Resources["StatusBarColor"],
            StatusBarStyle = textColor.IsDarkForTheEye() ? CommunityToolkit.Maui.Core.StatusBarStyle.LightContent : CommunityToolkit.Maui.Core.StatusBarStyle.DarkContent
          }
        );
      } catch (Exception ex) {
        // Log the Error
        analytics?.LogException(ex);
      }
    }

    /// <summary>
    ///   The spinner stands while the start loads the company and opens the home page.
    /// </summary>
    protected override async void OnAppearing() {
      base.OnAppearing();
      await Controllers.NavController.StartApp();
    }
  } // End of Class

} // End of Namespace
