/*
 * A page that collects a PIN twice during account creation or account upgrade, stores it on the
 * shared account model, and asks the account controller for the next page. The constructor's
 * upgrade flag picks the page identifier and which controller methods both back navigation and
 * Next call. Validation and navigation for Next run inside the activity indicator.
 */
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using Microsoft.Maui.Graphics;
using TorvaNia.Shared.Controllers;
using TorvaNia.Shared.i18n;
using TorvaNia.Shared.UIControls;
using System;
using System.Threading.Tasks;
using TorvaNia.Base.Models;
namespace TorvaNia.Shared.Views;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class CreatePin : BasePage
{
    public CreateAccountModel Data = null;
    public bool IsUpgrade = false;
    CreateAccountPages PageID = CreateAccountPages.CreateAccountPIN;
    public CreatePin(CreateAccountModel data, bool isUpgrade)
    {
        this.Data = data;
        this.IsUpgrade = isUpgrade;
        // The upgrade flow reports this step as UpgradePIN, so the back handler passes the right
        // step to the controller.
        if (IsUpgrade == true) PageID = CreateAccountPages.UpgradePIN;
        InitializeComponent();
    }

    protected override async Task<bool> OnBackActionAsync()
    {
        await ShowActivityIndicator(async () =>
        {
            if (IsUpgrade)
                await AccountController.BackBtnUpgradeAccountClicked(PageID, Data);
            else
                await AccountController.BackBtnCreateAccountClicked(PageID, Data);
        }, null, false);
        return true;
    }

    protected override void OnPageRefreshed()
    {
        base.OnPageRefreshed();

        // Reset on every refresh so that this page's bindings resolve against the page itself.
        Content.BindingContext = this;
        TitleBar.TitleBarText =AppResources.Get("CreateAccount_AccountDetails") ;

        LoadBottomButtons(new TabbedButtonsModel { Button1Text = AppText.Get("Btn_Cancel"), Button2Text = AppText.Get("Btn_Next"), TopBarColor = (Color)Application.Current.Resources["HomeCItemSeparatorColor"], LeftButtonClicked = async () => { await OnCancelClicked(); }, RightButtonClicked = async () => { await OnNextClicked(); } }, true);
    }

    async Task OnCancelClicked()
    {
        // Progress is abandoned, by switching to a new login page, only when the user confirms the
        // dialog.
        if (await ShowDialog(AppText.Get("AbandonWarning_Title"), AppText.Get("AbandonWarning_FinishAccountSetup") , AppText.Get("AbandonWarning_YesLeave"),   AppText.Get("AbandonWarning_Nevermind") ,TextAlignment.Center, true))
            NavController.SwitchPage(new AccountLoginNew());
    }

    async Task OnNextClicked()
    {
        await ShowActivityIndicator(async () =>
        {
            // An empty first PIN is caught here before matching, so an entry of "1234" with an
            // empty confirmation shows the mismatch message, not the required one.
            if (string.IsNullOrEmpty(EnterPin.Pin))
            {
                this.ErrorBox.Text =AppText.Get("Required_Pin") ;
                this.ErrorBox.IsVisible= true ;
                return;
            }
            if (this.EnterPin.Pin != this.ConfirmPin.Pin)
            {
                this.ErrorBox.Text =AppResources.Get("Account_PinMismatch") ;
                this.ErrorBox.IsVisible = true ;
                return;
            }
            // IsEnteredPIN is set for both flows. The controller gets the updated model and
            // returns the page that replaces this one.
            Data.IsEnteredPIN = true;
            Data.Pin = EnterPin.Pin;
            if (this.IsUpgrade)
            {
                Data.IsUpgradeEnteredPIN = true;
                NavController.SwitchPage(await AccountController.UpgradeAccountControl(Data), true);
            }
            else
            {
                Data.IsEnteredPIN = true;
                NavController.SwitchPage(await AccountController.CreateAccountControl(Data), true);
            }
        }, null, true);
    }
}
