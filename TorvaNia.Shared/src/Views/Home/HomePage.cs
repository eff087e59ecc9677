/*
 * Builds the home page in one of three layouts, fixed at construction by HomePageStyle, and swaps
 * the base title bar for a style-specific one holding the company name and a menu area.
 * MainContent holds the banner area above the entries area, and Build refills both from
 * HomeController. Build runs once in the constructor and again after OnPageRefreshed reloads
 * company info that is still missing. Tapping an entry starts its process behind the spinner. The
 * IHomePage members pass alerts, the rate-app dialog and the spinner on to BasePage.
 */
using TorvaNia.Base.Models;
using TorvaNia.Shared.Controllers;
using TorvaNia.Shared.i18n;
using TorvaNia.Shared.Services.Diagnostics;
using TorvaNia.Shared.UIControls;

namespace TorvaNia.Shared.Views.Home
{
    /// <summary>
    /// The home page, in the style the company's mobileHomeStyle names: its title bar
    /// (TitleBarViewA/B/C) with the company name and the menu button, the banners, and the home
    /// entries (StyleA: tiles in two columns, StyleB: grouped by HomeGroup, StyleC: a list with
    /// separators). Tapping an entry starts its process.
    /// </summary>
    public class HomePage : BasePage, IHomePage
    {
        /// <summary>
        /// These two areas live for the page's lifetime; Build and GetBannerImagesView clear them
        /// before refilling, so repeated builds never stack duplicates.
        /// </summary>
        private readonly StackLayout bannerArea = new StackLayout { Spacing = 5 };
        private readonly Label companyNameLabel = new Label { HorizontalOptions = LayoutOptions.Center, VerticalOptions = LayoutOptions.Center };
        private readonly StackLayout itemsArea = new StackLayout { Spacing = 0 };

        public HomePage(HomePageStyle style)
        {
            // Must be set before Build runs below, because Build switches on HomeStyle.
            HomeStyle = style;
            // Hides the back button, and the base OnPageRefreshed re-applies this on each
            // appearance.
            CanNavigateBackward(false);

            companyNameLabel.WithStyle("TitleBarLabelStyle");
            var menuButton = new Label { Text = "A", VerticalOptions = LayoutOptions.Center }.WithStyle("MenuButtonIconStyle");
            // Named as on the other pages' title bar (TitleBarDetailView.MenuIconArea).
            var menuArea = new StackLayout { AutomationId = "MenuIconArea", Children = { menuButton }, VerticalOptions = LayoutOptions.Fill };
            AutomationProperties.SetName(menuArea, "menu list button");
            // The tap goes through the base ShowMenuAsync, which does nothing while
            // CanNavigateAway(false) is in force.
            var menuTap = new TapGestureRecognizer();
            menuTap.Tapped += async (_, _) => await ShowMenuAsync();
            menuArea.GestureRecognizers.Add(menuTap);

            // SetTitleBarView takes the base TitleBar out of the frame, but the property still
            // exists and is still used below.
            SetTitleBarView(style switch
            {
                HomePageStyle.StyleB => new TitleBarViewB { TitleBarCenterArea = companyNameLabel, TitleBarRightArea = menuArea },
                HomePageStyle.StyleC => new TitleBarViewC { TitleBarCenterArea = companyNameLabel, TitleBarRightArea = menuArea },
                _ => new TitleBarViewA { TitleBarCenterArea = companyNameLabel, TitleBarRightArea = menuArea },
            });

            MainContent = new StackLayout { Spacing = 0, Children = { bannerArea, itemsArea } };
            Build();
        }

        public HomePageStyle HomeStyle { get; }

        protected override void OnPageRefreshed()
        {
            base.OnPageRefreshed();
            // The base OnAppearing copies TitleBar.TitleBarText into Title after this method
            // returns, so the page title follows the company name even though this bar is not
            // shown.
            TitleBar.TitleBarText = HomeController.CompanyInfo.nvcName;

            // The start may have missed the server; the home page asks again and shows why not.
            if (!HomeController.IsCompanyInfoLoaded)
            {
                // The task is discarded because ShowActivityIndicator catches any exception and
                // shows it as an alert. Build runs only if the load does not throw, and while the
                // flag stays false, every later appearance tries again.
                _ = ShowActivityIndicator(async () =>
                {
                    await HomeController.LoadCompanyInfoAsync();
                    Build();
                });
            }
        }

        /// <summary>
        /// Back on the home page leaves the user there.
        /// </summary>
        protected override Task<bool> OnBackActionAsync()
        {
            // The base BackActionAsync closes an open side menu before calling this, so back still
            // closes the menu but never pops the home page.
            return Task.FromResult(true);
        }

        /// <summary>
        /// Safe to call repeatedly: the banners are rebuilt from scratch and the entries area is
        /// cleared before the current HomeController items are added.
        /// </summary>
        private void Build()
        {
            companyNameLabel.Text = HomeController.CompanyInfo.nvcName;
            Title = HomeController.CompanyInfo.nvcName;
            // GetBannerImagesView finishes its work synchronously and returns a completed task, so
            // discarding it loses nothing.
            _ = GetBannerImagesView();

            itemsArea.Clear();
            var items = HomeController.GetHomeItems();
            switch (HomeStyle)
            {
                case HomePageStyle.StyleB:
                    // GroupBy keeps groups in the order their first item appears, with each item
                    // under its group's header, which is the resource text for "SideMenu_Group_"
                    // plus the key.
                    foreach (var group in items.GroupBy(i => i.HomeGroup))
                    {
                        itemsArea.Add(new Label { Text = AppResources.Get("SideMenu_Group_" + group.Key), Margin = new Thickness(20, 15, 20, 5) }.WithStyle("HeaderLabel3Style"));
                        foreach (var item in group)
                        {
                            itemsArea.Add(ItemView(item));
                        }
                    }

                    break;

                case HomePageStyle.StyleC:
                    foreach (var item in items)
                    {
                        itemsArea.Add(ItemView(item));
                        // A separator follows every entry, including the last. Its color is read
                        // with the indexer, not TryGetValue, so the key has to be present in the
                        // app resources.
                        itemsArea.Add(new BoxView { HeightRequest = 1, Color = (Color)Application.Current.Resources["HomeCItemSeparatorColor"] });
                    }

                    break;

                default:
                    var tiles = new Grid { ColumnDefinitions = { new ColumnDefinition(GridLength.Star), new ColumnDefinition(GridLength.Star) }, ColumnSpacing = 10, RowSpacing = 10, Padding = new Thickness(10) };
                    for (var i = 0; i < items.Count; i++)
                    {
                        // A new row starts at each even index. For example, 5 items add rows at i
                        // = 0, 2 and 4; item 3 goes to column 1, row 1, and item 4 to column 0,
                        // row 2.
                        if (i % 2 == 0)
                        {
                            tiles.RowDefinitions.Add(new RowDefinition(GridLength.Auto));
                        }

                        tiles.Add(ItemView(items[i]), i % 2, i / 2);
                    }

                    itemsArea.Add(tiles);
                    break;
            }
        }

        private View ItemView(AppProcess item)
        {
            var view = new ProcessMenuItem(item);
            var tap = new TapGestureRecognizer();
            tap.Tapped += async (_, _) => await ItemClicked(item);
            view.GestureRecognizers.Add(tap);
            return view;
        }

        #region IHomePage

        public void CleanUp()
        {
            // Leaves both areas empty until Build or GetBannerImagesView fills them again.
            bannerArea.Clear();
            itemsArea.Clear();
        }

        public async Task ItemClicked(AppProcess item)
        {
            Analytics.LogInfo($"Home_item_{item.Title}", "Home item clicked");
            // The action type decides whether the spinner shows. A failure in StartAProcess
            // becomes an alert instead of propagating.
            await ShowActivityIndicator(() => NavController.StartAProcess(item), null, NavController.IsShowActivityIndicatorProcess(item.ActionType));
        }

        Task IHomePage.ShowAlert(string title, string message, string okBtnTitle)
        {
            return ShowAlertAsync(title, message, okBtnTitle);
        }

        /// <summary>
        /// Yes, No, or Remind Me Later (under the message), which closes the dialog as No does.
        /// </summary>
        public async Task<int> ShowAppRateDialog()
        {
            // Set by the reminder button's handler and checked first below, so after a reminder
            // tap the result is REMINDER whatever WaitAnswer returned.
            var reminder = false;
            var reminderButton = new Button { Text = AppResources.Get("RateApp_Reminder") }.WithStyle("WhiteButton");
            reminderButton.Clicked += (_, _) =>
            {
                reminder = true;
                dialogPopup.Reset();
            };
            var message = new VerticalStackLayout { Spacing = 15, Children = { new Label { Text = string.Format(AppResources.Get("RateApp_Message"), AppResources.Get("DisplayName")), HorizontalTextAlignment = TextAlignment.Center }.WithStyle("DialogMessageStyle"), reminderButton } };
            var yes = await ShowDialog(AppResources.Get("RateApp_Title"), message, AppResources.Get("Website_Alert_Yes"), AppResources.Get("Website_Alert_No"));
            return (int)(reminder ? RateAppAnswer.REMINDER : yes ? RateAppAnswer.YES : RateAppAnswer.NO);
        }

        /// <summary>
        /// Forwards with the spinner shown, because showSpinner keeps its default of true.
        /// </summary>
        Task IHomePage.ShowActivityIndicator(Func<Task> a, string alertTitle)
        {
            return ShowActivityIndicator(a, alertTitle);
        }

        /// <summary>
        /// The banners (SliceImageView with its dots) of the company's mobile pages; a tap opens
        /// the banner's link.
        /// </summary>
        public Task GetBannerImagesView()
        {
            bannerArea.Clear();
            var banners = HomeController.GetBannerItems();
            // With no banners, the area stays empty and no slider or dots are created.
            if (banners.Count == 0)
            {
                return Task.CompletedTask;
            }

            var slices = new SliceImageView
            {
                ItemTemplate = new DataTemplate(() =>
                {
                    var title = new Label().WithStyle("HeaderLabel3Style");
                    title.SetBinding(Label.TextProperty, nameof(HomeBannerItem.ImageTitle));
                    var desc = new Label().WithStyle("BodyLabelStyle");
                    desc.SetBinding(Label.TextProperty, nameof(HomeBannerItem.ImageDesc));
                    var image = new Image { HeightRequest = 120, Aspect = Aspect.AspectFill };
                    image.SetBinding(Image.SourceProperty, nameof(HomeBannerItem.ImageSource));
                    var banner = new StackLayout { Padding = new Thickness(20, 10), Children = { image, title, desc } };
                    var tap = new TapGestureRecognizer();
                    // The link is read from the BindingContext at tap time, so it belongs to the
                    // banner currently bound. A context that is not a HomeBannerItem passes a null
                    // link.
                    tap.Tapped += (_, _) => NavController.OpenURL((banner.BindingContext as HomeBannerItem)?.ImageLink);
                    banner.GestureRecognizers.Add(tap);
                    return banner;
                }),
            };
            var dots = new SliceDotView();
            // The two-way binding keeps the slider's and the dots' selected item in step,
            // whichever side changes.
            slices.SetBinding(SliceImageView.SelectedItemProperty, new Binding(nameof(SliceDotView.SelectedItem), BindingMode.TwoWay, source: dots));
            // Both views take the same list, so each dot lines up with one banner.
            slices.ItemsSource = banners;
            dots.ItemsSource = banners;

            bannerArea.Add(slices);
            bannerArea.Add(dots);
            return Task.CompletedTask;
        }

        #endregion
    }
}
