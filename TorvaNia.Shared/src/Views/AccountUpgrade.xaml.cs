/*
 * Account-creation step that holds the shared account model, marks the upgrade notice as seen when
 * the user continues, and lets the account controller choose the next page or handle going back.
 */
using TorvaNia.Base.Models;
using TorvaNia.Shared.Controllers;

namespace TorvaNia.Shared.Views;

public partial class AccountUpgrade : BasePage
{
    public CreateAccountModel Data;

    /// <summary>
    /// Tells the controller which step the back action is leaving.
    /// </summary>
    private readonly CreateAccountPages PageID = CreateAccountPages.UpgradeNotified;

    public AccountUpgrade(CreateAccountModel data)
    {
        Data = data;

        InitializeComponent();
    }

    protected override async Task<bool> OnBackActionAsync()
    {
        await ShowActivityIndicator(async () =>
        {
            await AccountController.BackBtnUpgradeAccountClicked(PageID, Data);

        });

        return true;
    }

    protected override void OnPageRefreshed()
    {
        base.OnPageRefreshed();

        // Lets the page's XAML bindings reach Data.
        Content.BindingContext = this;

        TitleBar.TitleBarText = i18n.AppResources.Get("AccountUpgrade_Title");
    }

    private async void OnGetStartedClicked(object? sender, EventArgs e)
    {
        // Set before the controller call so it sees the notice as shown.
        Data.IsUpgradeNotified = true;

        NavController.SwitchPage(await AccountController.UpgradeAccountControl(Data), true);
    }
}
