/*
 * Builds a drop-down menu layered over a tappable overlay; it shows and hides by translating the
 * menu and fading the overlay together. The constructor assembles the entries once, and each item
 * view model is kept so ShowMenu can refresh the active tab and UpdateLoggedInStatus can
 * reinitialise them. IsBusy is shared by show, hide and every tap handler: while one animation
 * runs, any other request returns at once instead of queuing. Begin events fire before the motion,
 * carrying the timing a page needs to animate alongside; Finished events fire after it with null
 * arguments.
 */
using TorvaNia.Base.Models;
using TorvaNia.Shared.Controllers;
using TorvaNia.Shared.Services.Diagnostics;
using TorvaNia.Shared.ViewModels;
using TorvaNia.Shared.Views;

namespace TorvaNia.Shared.UIControls.Menu
{
    /// <summary>
    /// A menu that drops down from under the title bar over a dimmed overlay (MenuA, MenuB). The
    /// entries are HomeController's side-menu items; a group view goes in each time DrawerGroup
    /// changes. Tapping an entry hides the menu and starts the entry's process behind the page's
    /// spinner.
    /// </summary>
    public class TopMenuBaseView : ContentView, IMenu
    {
        public event EventHandler<AnimateMenuEventArgs> BeginHide;
        public event EventHandler<AnimateMenuEventArgs> FinishedHide;
        public event EventHandler<AnimateMenuEventArgs> BeginShow;
        public event EventHandler<AnimateMenuEventArgs> FinishedShow;

        private const uint AnimateDuration = 300;
        /// <summary>
        /// Holds one view model per entry, filled while GenerateMenu runs in the constructor.
        /// </summary>
        private readonly List<ProcessMenuItemViewModel> itemViewModels = new();
        private readonly ContentView overlay;
        private readonly ScrollView menu;

        public bool IsBusy { get; private set; }

        public TopMenuBaseView()
        {
            overlay = new ContentView { Opacity = 0 };
            if (Application.Current.Resources.TryGetValue("MenuCOverlayColor", out var overlayColor))
            {
                overlay.BackgroundColor = (Color)overlayColor;
            }

            var overlayTap = new TapGestureRecognizer();
            overlayTap.Tapped += async (_, _) =>
            {
                if (!IsBusy)
                {
                    await HideMenu();
                }
            };
            overlay.GestureRecognizers.Add(overlayTap);

            // A top margin of the title bar height makes the menu start just under the bar. The
            // overlay, added first to the grid, lies beneath the menu.
            menu = new ScrollView
            {
                VerticalOptions = LayoutOptions.Start,
                Margin = new Thickness(0, Services.Screen.TitleBarHeight, 0, 0),
                Content = GenerateMenu(GetType().Name),
            };

            Content = new Grid { Children = { overlay, menu } };
        }

        protected virtual StackLayout GenerateMenu(string menuName)
        {
            var container = new StackLayout { Spacing = 0 };
            // A group view goes in whenever an item's DrawerGroup differs from the previous
            // item's. Starting from null, groups A, A, B give group, A1, A2, group, B1, while a
            // first item whose group is null gets no group view.
            string groupName = null;
            foreach (var item in HomeController.GetSideMenuItems())
            {
                if (groupName != item.DrawerGroup)
                {
                    container.Add(GetMenuGroupView(item));
                    groupName = item.DrawerGroup;
                }

                container.Add(GetMenuItemView(item));
            }

            return container;
        }

        protected virtual View GetMenuGroupView(AppProcess item)
        {
            return new BoxView { HeightRequest = 1 };
        }

        private View GetMenuItemView(AppProcess item)
        {
            var itemView = new ProcessMenuItem(item);
            itemViewModels.Add(itemView.BindingContext as ProcessMenuItemViewModel);
            var tap = new TapGestureRecognizer();
            tap.Tapped += async (_, _) =>
            {
                if (!IsBusy)
                {
                    await ItemClicked(item);
                }
            };
            itemView.GestureRecognizers.Add(tap);
            return itemView;
        }

        private async Task ItemClicked(AppProcess item)
        {
            Analytics.LogInfo($"Menu_item_{item.Title}", "Menu item clicked");
            // Hides without animation, so the menu is gone at once before the process starts. The
            // tap handler has already checked IsBusy, so this hide is not skipped.
            await HideMenu(false);

            // The page's spinner and alert show the process's start and its errors.
            Element parent = Parent;
            // Walks up the parents to the nearest BasePage; if none is found, the process starts
            // without the spinner.
            while (parent != null && parent is not BasePage)
            {
                parent = parent.Parent;
            }

            if (parent is BasePage page)
            {
                await page.ShowActivityIndicator(() => NavController.StartAProcess(item));
            }
            else
            {
                await NavController.StartAProcess(item);
            }
        }

        public async Task ShowMenu()
        {
            if (IsBusy)
            {
                return;
            }

            IsBusy = true;
            foreach (var item in itemViewModels)
            {
                item.UpdateActiveSideMenuTab();
            }

            BeginShow?.Invoke(this, new AnimateMenuEventArgs { Animate = true, IsShowing = true, Duration = AnimateDuration });
            // Puts the menu one screen height above its place so it slides down from off screen,
            // while the overlay fades to OverlayOpacity over the same 300 ms.
            menu.TranslationY = -Services.Screen.Height;
            await Task.WhenAll(
                menu.TranslateTo(0, 0, AnimateDuration, Easing.SinInOut),
                overlay.FadeTo(OverlayOpacity, AnimateDuration));
            IsBusy = false;
            FinishedShow?.Invoke(this, null);
        }

        public async Task HideMenu(bool isAnimate = true)
        {
            if (IsBusy)
            {
                return;
            }

            IsBusy = true;
            // IsShowing stays false here, which tells listeners the menu is closing; with
            // isAnimate false they are told not to animate.
            BeginHide?.Invoke(this, new AnimateMenuEventArgs { Animate = isAnimate, Duration = AnimateDuration });
            if (isAnimate)
            {
                await Task.WhenAll(
                    menu.TranslateTo(0, -Services.Screen.Height, AnimateDuration, Easing.SinInOut),
                    overlay.FadeTo(0, AnimateDuration));
            }
            else
            {
                // Without animation, the menu and the overlay jump straight to their hidden
                // positions.
                menu.TranslationY = -Services.Screen.Height;
                overlay.Opacity = 0;
            }

            IsBusy = false;
            FinishedHide?.Invoke(this, null);
        }

        public void UpdateLoggedInStatus()
        {
            foreach (var item in itemViewModels)
            {
                item.Init();
            }
        }

        /// <summary>
        /// Read on every show; without the MenuCOverlayOpacity resource, the overlay fades to half
        /// opacity.
        /// </summary>
        private static double OverlayOpacity =>
            Application.Current.Resources.TryGetValue("MenuCOverlayOpacity", out var opacity) ? (double)opacity : 0.5;
    }
}
