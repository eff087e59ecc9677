/*
 * A page in the account creation and upgrade flow that asks for the password of the existing
 * account tied to the entered email, signs in with it, and moves on. The constructor stores the
 * shared account model and the upgrade flag. That flag then picks the back handler, the login
 * action and the next page. Sign-in checks the password, logs in behind an activity indicator,
 * stores the returned user info, sets the analytics and push user, then switches page.
 */
using Microsoft.Maui.Controls.Xaml;
using TorvaNia.Shared.Controllers;
using TorvaNia.Shared.i18n;
using TorvaNia.Shared.Services.Diagnostics;

namespace TorvaNia.Shared.Views;

/// <summary>
/// Displays the LinkScanItWallet page
/// </summary>
[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class LinkScanItWallet : BasePage
{
    /// <summary>
    /// Tells the controller's back handlers which step the user is leaving.
    /// </summary>
    private CreateAccountPages PageID = CreateAccountPages.CreateAccountLinkWallet;

    public Base.Models.CreateAccountModel Data;

    public bool IsUpgrade = false;

    public LinkScanItWallet(Base.Models.CreateAccountModel data, bool isUpgrade)
    {
        Data = data;
        IsUpgrade = isUpgrade;

        InitializeComponent();
        
        // Set only after InitializeComponent, because EmailLabel exists only once the XAML is
        // loaded.
        EmailLabel.Text = Data.Email;
    }

    protected override void OnPageRefreshed()
    {
        base.OnPageRefreshed();

        Content.BindingContext = this;
        TitleBar.TitleBarText = AppResources.Get("LinkWallet_Title");
    }


    protected override async Task<bool> OnBackActionAsync()
    {
        await ShowActivityIndicator(async () => {
            // The upgrade flag decides whether back returns into the upgrade flow or the
            // create-account flow.
            if (IsUpgrade)
            {
                await AccountController.BackBtnUpgradeAccountClicked(PageID, Data);
            }
            else
            {
                await AccountController.BackBtnCreateAccountClicked(PageID, Data);
            }
        }, null, false);

        return true; // prevents default back behavior from being executed
    }

    private async void OnForgotPasswordClicked(object sender, EventArgs e)
    {
        Analytics.LogInfo("Button_Password_Recovery", "Password recover clicked");

        NavController.SwitchPage(AccountController.ShowPasswordReset(), true, 1);
    }


    private async void OnSignInClicked(object sender, EventArgs e)
    {
        // Empty or whitespace-only input flags the field and returns before any login call.
        if(String.IsNullOrWhiteSpace(Password.Text))
        {
            Password.OptionalText = AppResources.Get("Required_Password");
            Password.IsErrored = true;
            return;
        }

        Analytics.LogInfo("Button_Login", "Sign in for linking accounts clicked");

        // Log in
        await ShowActivityIndicator(async () =>
        {
            // Kept on the shared model, which is handed on to the next page.
            Data.Password = Password.Text;

            var loginResponse = await AccountController.LoginToUserAccount(Data.Username, Data.Password, 
                LoginType.Email, IsUpgrade ? LoginAction.OldRxHasWallet : LoginAction.NewRxHasWallet);

            // On failure the message is shown and the user stays on this page.
            if (loginResponse.error)
            {
                ErrorBox.Text = loginResponse.errorMessage;
                ErrorBox.IsVisible = true;
                return;
            }

            //Login Successful
            AccountController.UserInfo = loginResponse.data;
            // Overwrites the user name on the returned info with the name used to sign in.
            AccountController.UserInfo.UserName = Data.Username;

            TorvaNia.Shared.Services.Diagnostics.Analytics.SetUserInfo(AccountController.UserID.ToString());
            PushHandler.SetUser(Data.Username);

            //Continue to the rest of the login process
            if (IsUpgrade)
            {
                // Upgrades end at UpgradeComplete, while new accounts go to AccountCreated.
                NavController.SwitchPage(new UpgradeComplete(Data), true, 1);
            }
            else
            {
                NavController.SwitchPage(new AccountCreated(Data, true), true, 1);
            }
        }, null, true);
    }

    private async void OnChangeEmailClicked(object sender, EventArgs e)
    {
        Analytics.LogInfo("Button_Login", "Change email in linking accounts clicked");

        await ShowActivityIndicator(async () =>
        {
            // The model and upgrade flag are passed on so the flow can continue after the email
            // changes.
            NavController.SwitchPage(new ChangeEmail(Data, IsUpgrade), true, 1);
        }, null, true);
    }
}
