/*
 * Implements a side drawer menu that slides in from the right edge over a dimming overlay. The
 * constructor sizes the panel to 70% of the screen width and builds the item list once, grouped by
 * DrawerGroup. A tap on the overlay closes the menu. ShowMenu and HideMenu share a one-permit
 * semaphore and the IsBusy flag, so only one slide animation runs at a time, and each raises a
 * begin event and a finished event around its animation. Item taps go through ItemClicked to
 * NavController; some action types are wrapped in a spinner that turns exceptions into an alert
 * popup.
 */
using CommunityToolkit.Maui.Core.Extensions;
using Microsoft.Maui.Layouts;
using TorvaNia.Base.Helpers;
using TorvaNia.Base.Models;
using TorvaNia.Shared.Controllers;
using TorvaNia.Shared.i18n;
using TorvaNia.Shared.Services;
using TorvaNia.Shared.Services.Diagnostics;
using TorvaNia.Shared.Services.Interfaces;
using TorvaNia.Shared.ViewModels;

namespace TorvaNia.Shared.UIControls.Menu;

public partial class MenuC : ContentView, IMenu
{
    /// <summary>
    /// The begin events describe the slide (offsets, duration, whether it animates) so listeners
    /// can move other content in step; the finished events are raised with null arguments.
    /// </summary>
    public event EventHandler<AnimateMenuEventArgs>? BeginHide;
    public event EventHandler<AnimateMenuEventArgs>? FinishedHide;
    public event EventHandler<AnimateMenuEventArgs>? BeginShow;
    public event EventHandler<AnimateMenuEventArgs>? FinishedShow;

    /// <summary>
    /// True while a show or hide animation runs; every tap handler checks it and ignores input
    /// during that time.
    /// </summary>
    public bool IsBusy { get; private set; }

    /// <summary>
    /// Fixed at construction to 70% of the screen width, for example 1080 gives 756; it sets the
    /// panel bounds, the slide offsets and the logo width.
    /// </summary>
    private readonly double menuWidth;
    /// <summary>
    /// Filled by GetMenuItemView as each item view is built, so later refreshes can reach every
    /// item.
    /// </summary>
    private readonly List<ProcessMenuItemViewModel> itemViewModels = [];
    private const uint AnimateDuration = 400;
    /// <summary>
    /// One permit shared by ShowMenu and HideMenu, so the two animations never overlap.
    /// </summary>
    private readonly SemaphoreSlim semaphore = new (1);

    public MenuC()
    {
        InitializeComponent();

        // No proportional flags, so the bounds below are read as absolute device units.
        AbsoluteLayout.SetLayoutFlags(Menu, AbsoluteLayoutFlags.None);
        menuWidth = 0.7 * Screen.Width;
        AbsoluteLayout.SetLayoutBounds(
            Menu,
            new Rect(0, Screen.TitleBarHeight, menuWidth, GetMenuHeight())
        );

        // The menu is built only once, so the item set stays fixed for the life of this view.
        Menu.Content = GenerateMenu();

        var tapGestureRecognizer = new TapGestureRecognizer();
        tapGestureRecognizer.Tapped += async (_, _) =>
        {
            if (IsBusy)
                return;

            await HideMenu();
        };

        Overlay.GestureRecognizers.Add(tapGestureRecognizer);
    }

    public async Task ShowMenu()
    {
        // When another show or hide holds the permit, the call returns at once instead of queueing
        // and replaying afterwards.
        if (semaphore.CurrentCount is 0)
        {
            Console.WriteLine("SEMAPHORE EARLY EXIT SHOW SIDE MENU");
            return;
        }

        await semaphore.WaitAsync();

        IsBusy = true;
        // Refreshes the active-tab highlight before the panel becomes visible.
        UpdateActiveSideMenuTab();
    
        // A ToX of -menuWidth tells listeners to shift left by the menu's width as it opens.
        BeginShow?.Invoke(
            this,
            new AnimateMenuEventArgs()
            {
                Animate = true,
                Duration = AnimateDuration,
                FromX = 0,
                FromY = 0,
                IsShowing = true,
                ToX = -menuWidth,
                ToY = 0,
            }
        );

        // Starts fully off-screen to the right and slides to Screen.Width - menuWidth, for example
        // 1080 - 756 = 324.
        Menu.TranslationX = Screen.Width;

        // The slide and the overlay fade run at the same time; the overlay's target opacity comes
        // from an app resource.
        await Task.WhenAll(
            Menu.TranslateTo(Screen.Width - menuWidth, 0, AnimateDuration, Easing.SinInOut),
            Overlay.FadeTo((double)Application.Current!.Resources["MenuCOverlayOpacity"], AnimateDuration)
        );

        IsBusy = false;

        FinishedShow?.Invoke(this, null);

        // The permit is released only after FinishedShow, so listeners finish before the next show
        // or hide can begin.
        semaphore.Release();
    }

    public async Task HideMenu(bool animate = true)
    {
        if (semaphore.CurrentCount is 0)
        {
            Console.WriteLine("SEMAPHORE EARLY EXIT HIDE SIDE MENU");
            return;
        }

        await semaphore.WaitAsync();

        IsBusy = true;

        // Uses the reverse of the show offsets and passes the animate flag through; IsShowing
        // keeps its default.
        BeginHide?.Invoke(
            this,
            new AnimateMenuEventArgs()
            {
                Animate = animate,
                Duration = AnimateDuration,
                FromX = -menuWidth,
                FromY = 0,
                ToX = 0,
                ToY = 0,
            }
        );

        HideActivityIndicator();
        // Without animation the panel and overlay snap to the same end state the animation would
        // reach.
        if (animate)
        {
            await Task.WhenAll(
                Menu.TranslateTo(Screen.Width, 0, AnimateDuration, Easing.SinInOut),
                Overlay.FadeTo(0, AnimateDuration)
            );
        }
        else
        {
            Menu.TranslationX = Screen.Width;
            Menu.TranslationY = 0;
            Overlay.Opacity = 0;
        }

        IsBusy = false;

        FinishedHide?.Invoke(this, null);

        semaphore.Release();
    }

    private async Task ItemClicked(AppProcess item)
    {
        Console.WriteLine($"SideMenu item clicked: {item.Title}");
        // Logged before the busy check, so taps made during an animation are still recorded.
        Analytics.LogInfo("SideMenu_Clicked", $"Side menu {item.Title} clicked");
        if (IsBusy)
            return;

        Analytics.LogInfo($"Menu_item_{item.Title}", $"Menu item clicked");

        // Only action types that NavController selects get a spinner and alert handling; the rest
        // start directly.
        if (NavController.IsShowActivityIndicatorProcess(item.ActionType))
        {
            await ShowActivityIndicator(async () =>
            {
                await NavController.StartAProcess(item);
            });
        }
        else
        {
            await NavController.StartAProcess(item);
        }
    }

    public void UpdateLoggedInStatus()
    {
        // Does nothing unless the feature flag is on; otherwise each item view model reinitialises
        // itself.
        if (!Features.IsEnableRxAccount)
            return;

        foreach (var item in itemViewModels)
        {
            item.Init();
        }
    }

    private void UpdateActiveSideMenuTab()
    {
        foreach (var item in itemViewModels)
        {
            item.UpdateActiveSideMenuTab();
        }
    }

    private StackLayout GenerateMenu()
    {
        // A separator is inserted wherever DrawerGroup changes between neighbouring items, so
        // groups A, A, B give items A, A, a separator, then B.
        var menuItems = HomeController.GetSideMenuItems();

        var container = new StackLayout
        {
            Spacing = 0,
            BackgroundColor = (Color)Application.Current!.Resources["MenuCItemSeparatorColor"],
        };

        container.Add(GenerateTopBanner());

        string groupName = string.Empty;

        if (menuItems.Count > 0)
        {
            // The first group's separator is added only when the banner and group colours differ.
            groupName = menuItems[0].DrawerGroup;
            if (!Equals(Application.Current!.Resources["MenuCBannerBackgroundColor"], Application.Current!.Resources["MenuCGroupBackgroundColor"])) //When is togheter should not add a separator for group
                container.Children.Add(GetMenuGroupView());
        }

        foreach (var item in menuItems)
        {
            if (groupName != item.DrawerGroup)
            {
                container.Add(GetMenuGroupView());
                groupName = item.DrawerGroup;
            }

            container.Add(GetMenuItemView(item));
        }

        // A one-unit line in the item colour closes the list after the last item.
        var stepLine = new BoxView
        {
            HeightRequest = 1,
            BackgroundColor = (Color)Application.Current!.Resources["MenuCItemBackgroundColor"],
        };

        container.Add(stepLine);

        // The outer layout fills the panel with the item background, so the space below the items
        // matches them.
        return new StackLayout
        {
            Spacing = 0,
            HorizontalOptions = LayoutOptions.FillAndExpand,
            VerticalOptions = LayoutOptions.FillAndExpand,
            BackgroundColor = (Color)Application.Current!.Resources["MenuCItemBackgroundColor"],
            Children = { container },
        };
    }

    private View GetMenuItemView(AppProcess item)
    {
        var itemView = new ProcessMenuItem(item);
        // Registers the item's view model so that UpdateLoggedInStatus and UpdateActiveSideMenuTab
        // reach it.
        itemViewModels.Add(itemView.BindingContext as ProcessMenuItemViewModel);
        var tapPressGestureRecognizer = new TapGestureRecognizer();
        tapPressGestureRecognizer.Tapped += async (_, _) =>
        {
            if (IsBusy)
                return;

            await ItemClicked(item);
        };
        itemView.GestureRecognizers.Add(tapPressGestureRecognizer);

        return itemView;
    }

    private View GetMenuGroupView()
    {
        return new StackLayout
        {
            VerticalOptions = LayoutOptions.Fill,
            HorizontalOptions = LayoutOptions.Fill,
            BackgroundColor = (Color)Application.Current!.Resources["MenuCGroupBackgroundColor"],
            Padding = new Thickness(10,0),
            HeightRequest = 5
        };
    }

    private Grid GenerateTopBanner()
    {
        // A single fixed row of 80 units holds the centred brand logo.
        var container = new Grid()
        {
            RowDefinitions = { 
            new RowDefinition
            {
                Height = 80
            }},
            BackgroundColor = (Color)Application.Current!.Resources["MenuCBannerBackgroundColor"],
            Padding = new Thickness(15, 0)
        };



       
        // The logo width is 80% of the menu width, for example 756 * 0.8 = 604.8.
        Image brandLogo = new()
        {
            Source = Images.BrandLogoWhite,
            VerticalOptions = LayoutOptions.Center,
            HorizontalOptions = LayoutOptions.Center,
            Style = (Style)Application.Current!.Resources["MenuCTopBrandImageStyle"],
            WidthRequest = menuWidth * 0.8
        };

        container.Add(brandLogo);
        // Gives screen readers the brand name for the whole banner.
        SemanticProperties.SetDescription(container, AppText.Get("BrandName"));
        SemanticProperties.SetHint(container, AppText.Get("BrandName"));

        return container;
    }

    private static double GetMenuHeight()
    {
        // The height is the screen height minus the title bar and the vertical safe-area insets,
        // for example 2400 - 80 - 100 = 2220.
        var insets = ServiceHelper.GetService<IDeviceSafeInsetsService>().GetSafeAreaInsets();
        var statusBarHeight = Screen.TitleBarHeight;
        return Screen.Height - statusBarHeight - insets.VerticalThickness;
    }


    private void HideActivityIndicator()
    {
        // Posted to the main thread because callers may run on background continuations.
        MainThread.BeginInvokeOnMainThread(() => 
        {
            ActivitySpinner.IsVisible = false;
        });
    }

    /// <summary>
    /// On success the spinner is not hidden here; it stays visible until HideMenu hides it.
    /// </summary>
    private async Task ShowActivityIndicator(Func<Task> a, string? alertTitle = null)
    {
        try
        {
            MainThread.BeginInvokeOnMainThread(() =>
            {
                ActivitySpinner.IsVisible = true;
            });
            await a();
        }
        catch (UserException ue)
        {
            Analytics.LogException(ue, null);
            HideActivityIndicator();
            // The exception's title is used only when the caller passed none.
            alertTitle ??= ue.Title;
            await ShowAlert(alertTitle, ue.Message);
        }
        catch (Exception ex)
        {
            Analytics.LogException(ex);
            HideActivityIndicator();
            // Any other exception is turned into a title and message suitable for display to the
            // user.
            UserException.TranslateException(ex, out string titleEx, out string message);
            alertTitle ??= titleEx;
            await ShowAlert(alertTitle!, message);
        }
    }

    private async Task ShowAlert(string title, string message, string? okBtnTitle = null)
    {
        // The popup is built on the UI thread, then the call waits for the user's answer and
        // discards it.
        ThreadsControl.EnsureUIThread(() =>
        {
            AlertPopup.Reset();
  
            var message1 = new Label()
            {
                Text = message,
                Style = (Style)Application.Current!.Resources["DialogMessageStyle"],
                HorizontalTextAlignment = TextAlignment.Center
            };
            AlertPopup.Set(title, message1, okBtnTitle);
        });

        _ = await AlertPopup.WaitAnswer();
    }
}
