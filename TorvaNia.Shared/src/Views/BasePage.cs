using TorvaNia.Base.Helpers;
using TorvaNia.Base.Models;
using TorvaNia.Shared.Controllers;
using TorvaNia.Shared.Services.Diagnostics;
using TorvaNia.Shared.Services.Interfaces;
using TorvaNia.Shared.UIControls;

namespace TorvaNia.Shared.Views;

/// <summary>
/// Base of every page. The constructor builds the whole frame (title bar, MainContent in a
/// scroll view, bottom buttons, and the spinner, dialog and alert overlays), so a page may touch
/// Content or TitleBar before its InitializeComponent. XAML children land in MainContent.
/// </summary>
[ContentProperty(nameof(MainContent))]
public class BasePage : ContentPage
{
    private readonly AbsoluteLayout rootLayout;
    private readonly Grid pageFrame;
    private readonly Grid bottomButtons;
    private readonly ActivityIndicatorView activitySpinner;
    protected readonly DialogView dialogPopup;
    private readonly AlertView alertPopup;
    private IMenu sideMenu;
    private bool canNavigateBackward = true;
    private bool canNavigateAway = true;

    public BasePage()
    {
        // The title bar is the page's own; the navigation page's bar stays hidden.
        NavigationPage.SetHasNavigationBar(this, false);

        TitleBar = new TitleBarDetailView();
        var backTap = new TapGestureRecognizer();
        backTap.Tapped += async (_, _) => await BackActionAsync();
        TitleBar.BackBtn.GestureRecognizers.Add(backTap);
        var menuTap = new TapGestureRecognizer();
        menuTap.Tapped += async (_, _) => await ShowMenuAsync();
        TitleBar.MenuIcon.GestureRecognizers.Add(menuTap);

        MainContentWrapper = new ScrollView();
        bottomButtons = new Grid { IsVisible = false, ColumnSpacing = 10, Padding = new Thickness(15, 10) };

        pageFrame = new Grid
        {
            RowSpacing = 0,
            RowDefinitions =
            {
                new RowDefinition(GridLength.Auto),
                new RowDefinition(GridLength.Auto),
                new RowDefinition(GridLength.Star),
                new RowDefinition(GridLength.Auto),
            },
        };
        pageFrame.Add(TitleBar, 0, 0);
        pageFrame.Add(MainContentWrapper, 0, 2);
        pageFrame.Add(bottomButtons, 0, 3);

        activitySpinner = new ActivityIndicatorView { IsVisible = false };
        dialogPopup = new DialogView { IsVisible = false };
        alertPopup = new AlertView { IsVisible = false };

        rootLayout = new AbsoluteLayout();
        foreach (var view in new View[] { pageFrame, activitySpinner, dialogPopup, alertPopup })
        {
            AddOverlay(view);
        }

        Content = rootLayout;
    }

    #region Frame

    public TitleBarDetailView TitleBar { get; }

    public ScrollView MainContentWrapper { get; }

    public View MainContent
    {
        get => MainContentWrapper.Content;
        set => MainContentWrapper.Content = value;
    }

    /// <summary>
    /// Puts a view between the title bar and MainContent (the tabs of BasePageTabbed).
    /// </summary>
    protected void SetHeaderView(View view)
    {
        pageFrame.Add(view, 0, 1);
    }

    /// <summary>
    /// Replaces the title bar with another view (the home pages' own title bars).
    /// </summary>
    protected void SetTitleBarView(View view)
    {
        pageFrame.Remove(TitleBar);
        pageFrame.Insert(0, view);
    }

    private void AddOverlay(View view)
    {
        AbsoluteLayout.SetLayoutBounds(view, new Rect(0, 0, 1, 1));
        AbsoluteLayout.SetLayoutFlags(view, Microsoft.Maui.Layouts.AbsoluteLayoutFlags.All);
        rootLayout.Add(view);
    }

    #endregion

    #region Services

    public IPushHandler PushHandler => ServiceHelper.GetService<IPushHandler>();

    public ISecureStorageService SecureStorageService => ServiceHelper.GetService<ISecureStorageService>();

    public AppConfig AppConfig => ServiceHelper.GetAppConfig;

    #endregion

    #region Page life cycle and back

    protected override void OnAppearing()
    {
        base.OnAppearing();
        OnPageRefreshed();
        Title = TitleBar.TitleBarText;
    }

    /// <summary>
    /// A menu left open by a process that moved on closes with the page.
    /// </summary>
    protected override void OnDisappearing()
    {
        base.OnDisappearing();
        if (sideMenu != null && ((View)sideMenu).IsVisible)
        {
            _ = sideMenu.HideMenu(false);
        }
    }

    /// <summary>
    /// Runs each time the page appears; pages set their title and refresh their data here.
    /// </summary>
    protected virtual void OnPageRefreshed()
    {
        TitleBar.BackBtn.IsVisible = canNavigateBackward;
        TitleBar.MenuIcon.IsVisible = canNavigateAway;
    }

    /// <summary>
    /// The page's own back step. True means the page handled it; false lets the navigation
    /// pop the page.
    /// </summary>
    protected virtual Task<bool> OnBackActionAsync()
    {
        return Task.FromResult(false);
    }

    protected override bool OnBackButtonPressed()
    {
        _ = BackActionAsync();
        return true;
    }

    private async Task BackActionAsync()
    {
        try
        {
            if (sideMenu != null && ((View)sideMenu).IsVisible)
            {
                await HideMenuAsync();
                return;
            }

            if (!canNavigateBackward || dialogPopup.IsVisible || alertPopup.IsVisible)
            {
                return;
            }

            if (!await OnBackActionAsync())
            {
                NavController.PopPage();
            }
        }
        catch (Exception ex)
        {
            Analytics.LogException(ex, nameof(BackActionAsync));
        }
    }

    public void CanNavigateBackward(bool canNavigate)
    {
        canNavigateBackward = canNavigate;
        TitleBar.BackBtn.IsVisible = canNavigate;
    }

    public void CanNavigateAway(bool canNavigate)
    {
        canNavigateAway = canNavigate;
        TitleBar.MenuIcon.IsVisible = canNavigate;
    }

    #endregion

    #region Side menu

    /// <summary>
    /// The page's side menu, null until first shown.
    /// </summary>
    public IMenu SideMenu => sideMenu;

    /// <summary>
    /// The side menu of the style the company config names, built on first use.
    /// </summary>
    protected async Task ShowMenuAsync()
    {
        if (!canNavigateAway)
        {
            return;
        }

        if (sideMenu == null)
        {
            sideMenu = HomeController.CreateSideMenu();
            sideMenu.FinishedHide += (_, _) => ((View)sideMenu).IsVisible = false;
            rootLayout.Insert(1, (View)sideMenu);
            AbsoluteLayout.SetLayoutBounds((View)sideMenu, new Rect(0, 0, 1, 1));
            AbsoluteLayout.SetLayoutFlags((View)sideMenu, Microsoft.Maui.Layouts.AbsoluteLayoutFlags.All);
        }

        ((View)sideMenu).IsVisible = true;
        await sideMenu.ShowMenu();
    }

    protected async Task HideMenuAsync()
    {
        if (sideMenu != null)
        {
            await sideMenu.HideMenu(false);
        }
    }

    #endregion

    #region Activity indicator

    /// <summary>
    /// Runs the work behind the spinner. An exception becomes an alert: a UserException shows its
    /// own title and message (an explicit alertTitle wins), any other a generic error.
    /// </summary>
    public async Task ShowActivityIndicator(Func<Task> action, string alertTitle = null, bool showSpinner = true)
    {
        try
        {
            if (showSpinner)
            {
                activitySpinner.IsVisible = true;
            }

            await action();
        }
        catch (Exception ex)
        {
            Analytics.LogException(ex, GetType().Name);
            HideActivityIndicator();
            UserException.TranslateException(ex, out string title, out string message);
            await ShowAlertAsync(alertTitle ?? title, message);
        }
        finally
        {
            HideActivityIndicator();
        }
    }

    public void HideActivityIndicator()
    {
        activitySpinner.IsVisible = false;
    }

    #endregion

    #region Alerts and dialogs

    public Task ShowAlertAsync(string title, string message, string okBtnTitle = null, TextAlignment textAlignment = TextAlignment.Center)
    {
        return ShowAlertView(title, MessageLabel(message, textAlignment), okBtnTitle);
    }

    public Task ShowAlertAsync(string title, View message, string okBtnTitle = null, LayoutAlignment layoutAlignment = LayoutAlignment.Center)
    {
        message.HorizontalOptions = new LayoutOptions(layoutAlignment, false);
        return ShowAlertView(title, message, okBtnTitle);
    }

    public Task ShowAlert(string title, string message, string okBtnTitle = null, TextAlignment textAlignment = TextAlignment.Center)
    {
        return ShowAlertView(title, MessageLabel(message, textAlignment), okBtnTitle);
    }

    /// <summary>
    /// An alert whose body starts with an image (by file name) above the given view.
    /// </summary>
    public Task ShowAlertWithIcon(string title, View body, string icon, string okBtnTitle)
    {
        var content = new VerticalStackLayout { Spacing = 10 };
        content.Add(new Image { Source = icon, HeightRequest = 40, HorizontalOptions = LayoutOptions.Center });
        content.Add(body);
        return ShowAlertView(title, content, okBtnTitle);
    }

    private async Task ShowAlertView(string title, View message, string okBtnTitle)
    {
        alertPopup.Reset();
        alertPopup.Set(title, message, okBtnTitle);
        await alertPopup.WaitAnswer();
    }

    /// <summary>
    /// Yes/no question in the page's DialogView; true when the user picks yes.
    /// </summary>
    public Task<bool> ShowDialog(string title, string message, string yesBtnTitle, string noBtnTitle, TextAlignment textAlignment = TextAlignment.Center, bool isYesDefault = true, LayoutAlignment layoutAlignment = LayoutAlignment.Center)
    {
        var label = MessageLabel(message, textAlignment);
        return ShowDialog(title, label, yesBtnTitle, noBtnTitle, textAlignment, isYesDefault, layoutAlignment);
    }

    public async Task<bool> ShowDialog(string title, View message, string yesBtnTitle, string noBtnTitle, TextAlignment textAlignment = TextAlignment.Center, bool isYesDefault = true, LayoutAlignment layoutAlignment = LayoutAlignment.Center)
    {
        message.HorizontalOptions = new LayoutOptions(layoutAlignment, false);
        dialogPopup.Reset();
        dialogPopup.Set(title, message, yesBtnTitle, noBtnTitle);
        return await dialogPopup.WaitAnswer();
    }

    private static Label MessageLabel(string message, TextAlignment textAlignment)
    {
        return new Label { Text = message, HorizontalTextAlignment = textAlignment }.WithStyle("DialogMessageStyle");
    }

    #endregion

    #region Bottom buttons

    /// <summary>
    /// Fills the bar under MainContent: Button1 (left, optional) and Button2 (right).
    /// isVisible false keeps the bar hidden until ShowBottomButtonsAsync.
    /// </summary>
    public void LoadBottomButtons(TabbedButtonsModel buttonsInfo, bool isVisible = true)
    {
        bottomButtons.Clear();
        bottomButtons.ColumnDefinitions.Clear();
        if (buttonsInfo.TopBarColor != null)
        {
            bottomButtons.BackgroundColor = buttonsInfo.TopBarColor;
        }

        var buttons = new List<Button>();
        if (!string.IsNullOrEmpty(buttonsInfo.Button1Text))
        {
            buttons.Add(BottomButton(buttonsInfo.Button1Text, "WhiteButton", buttonsInfo.LeftButtonClicked));
        }

        if (!string.IsNullOrEmpty(buttonsInfo.Button2Text))
        {
            buttons.Add(BottomButton(buttonsInfo.Button2Text, "ColorButton", buttonsInfo.RightButtonClicked));
        }

        for (var i = 0; i < buttons.Count; i++)
        {
            bottomButtons.ColumnDefinitions.Add(new ColumnDefinition(GridLength.Star));
            bottomButtons.Add(buttons[i], i, 0);
        }

        bottomButtons.IsVisible = isVisible && buttons.Count > 0;
    }

    public Task ShowBottomButtonsAsync()
    {
        bottomButtons.IsVisible = bottomButtons.Children.Count > 0;
        return Task.CompletedTask;
    }

    public Task HideBottomButtonsAsync()
    {
        bottomButtons.IsVisible = false;
        return Task.CompletedTask;
    }

    private static Button BottomButton(string text, string styleKey, Action clicked)
    {
        var button = new Button { Text = text }.WithStyle(styleKey);
        button.Clicked += (_, _) => clicked?.Invoke();
        return button;
    }

    #endregion
}
