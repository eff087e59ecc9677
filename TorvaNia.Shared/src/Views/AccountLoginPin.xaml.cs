/*
 * PIN sign-in page: the lazily created PinCompleteCommand runs SignIn, which reads the stored
 * username from secure storage and logs in with the entered PIN. A failed login either shows the
 * error message inline or, on error code -351, removes the stored session token and expiry and
 * sends the user to the password login page. A successful result goes to
 * AccountController.ContinueLogin, which picks the next page. The back action goes home, and the
 * tap handlers switch to the password login (after removing the same session keys) or to the PIN
 * reset page.
 */
using TorvaNia.Base.Models.BaseModels;
using TorvaNia.Base.Models.AccountModels;
using TorvaNia.Shared.Controllers;
using TorvaNia.Shared.i18n;
using TorvaNia.Shared.Services.Diagnostics;

using System.Windows.Input;

namespace TorvaNia.Shared.Views;

public partial class AccountLoginPin : BasePage
{
	ICommand pinCompleteCommand;

	public AccountLoginPin()
    {
		InitializeComponent();
	}

	protected override async Task<bool> OnBackActionAsync()
	{
		await ShowActivityIndicator(async () =>
		{
			NavController.GoHome();
			await Task.FromResult(true);

		}, null, false);

		return true;
	}

	public ICommand PinCompleteCommand
	{
		get
		{
			// Created on first read and cached in the field, so every binding gets the same
			// Command instance.
			return pinCompleteCommand ?? (pinCompleteCommand = new Command(async () =>
			{
				await SignIn();
			}));
		}
	}

    //----------------------------------
    //  OnPageRefreshed
    //----------------------------------
    // Called when the page is reloaded (normalized properties, etc...)

    protected override void OnPageRefreshed()
    {
        base.OnPageRefreshed();

        // The page itself is the binding context, which lets the XAML bind PinCompleteCommand.
        Content.BindingContext = this;

        TitleBar.TitleBarText = AppResources.Get("PinSignIn_Title");
    }

    //----------------------------------
    //  SignIn
    //----------------------------------

    private async Task SignIn()
    {
        // Hides the message from any earlier failed attempt before trying again.
        ErrorBox.IsVisible = false;

        Analytics.LogInfo("Pin_Login", "PIN entered");

        await ShowActivityIndicator(async () =>
        {
            Task<string> username = SecureStorageService.GetAsync(AccountController.storedUsernameKey);

            // username.Result blocks until the secure-storage read finishes; the same value is
            // passed again to ContinueLogin.
            ApiResponse<UserAccount> loginStatus = await AccountController.LoginToUserAccountPIN(username.Result, PinControl.Pin,
                LoginType.PIN, LoginAction.Standard);

            // Incorrect login credentials
            if (loginStatus.error)
            {
                // Invalid session or expired session, in either cases prompt user to log in again
                if (loginStatus.errorCode == -351)
                {
                    SecureStorageService.Remove(AccountController.storedSessionToken);
                    SecureStorageService.Remove(AccountController.storedSessionExpirationKey);
                    await ShowAlertAsync(AppResources.Get("AccountLogin_AlertTitle"),
                                     loginStatus.errorMessage);
                    NavController.SwitchPage(new AccountLoginNew());
                    return;
                }
                else
                {
                    ErrorBox.Text = loginStatus.errorMessage;
                    ErrorBox.IsVisible = true;
                    // Clearing the PIN lets the user type a fresh one straight away.
                    PinControl.ClearPin();
                    return;
                }
            }


            NavController.SwitchPage(await AccountController.ContinueLogin(loginStatus, username.Result, "", false));

        }, null, true);
    }

    void OnSignInWithPasswordTapped(object sender, EventArgs e)
    {
        SecureStorageService.Remove(AccountController.storedSessionToken);
        SecureStorageService.Remove(AccountController.storedSessionExpirationKey);

        NavController.SwitchPage(new AccountLoginNew());

    }

    void OnForgotPinTapped(object sender, EventArgs e)
    {
        NavController.SwitchPage(new ResetPin());

    }

}
