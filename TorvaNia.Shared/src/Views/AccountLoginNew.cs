/*
 * Login page: each refresh binds the content to the page, sets the localized title and removes the
 * stored session token and its expiration from secure storage. Sign in first checks that both
 * fields hold non-whitespace text; if not, it marks each empty field as errored and stops.
 * Otherwise it calls AccountController.LoginToUserAccount inside the activity indicator, then
 * either shows the returned error message or passes the response to ContinueLogin and switches to
 * the page that call returns. The text-changed handlers undo sign-in's error marking once a field
 * has content. Back, create account and forgot password each navigate away.
 */
using TorvaNia.Base.Models.AccountModels;
using TorvaNia.Base.Models.BaseModels;
using TorvaNia.Shared.Controllers;
using TorvaNia.Shared.i18n;
using TorvaNia.Shared.Services.Diagnostics;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.ComponentModel;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using Microsoft.Maui.Graphics;
using Microsoft.Maui.Graphics.Text;
using Microsoft.Maui.Storage;

namespace TorvaNia.Shared.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AccountLoginNew : BasePage
    {
        public AccountLoginNew() : base()
        {
            InitializeComponent();
        }

        protected override async Task<bool> OnBackActionAsync()
        {
            // Navigation home runs inside the activity indicator callback, and the method reports
            // true once that callback has been awaited.
            await ShowActivityIndicator(async () =>
            {
                NavController.GoHome();
                await Task.FromResult(true);
            });
            return true;
        }

        protected override void OnPageRefreshed()
        {
            base.OnPageRefreshed();
            // Rebinding on every refresh keeps the XAML bindings pointed at this page.
            Content.BindingContext = this;

            TitleBar.TitleBarText = AppResources.Get("AccountLogin_Title");

            // Remove any chance of retry if user opts to go back to login from first run password change
            SecureStorageService.Remove(AccountController.storedSessionToken);
            SecureStorageService.Remove(AccountController.storedSessionExpirationKey);
        }

        private async void OnCreateAccountClicked(object sender, EventArgs e)
        {
            Analytics.LogInfo("Button_Create_Account", "Create account clicked");

            await ShowActivityIndicator(async () =>
            {
                // The create-account page is built by the awaited call inside the indicator
                // callback, before SwitchPage receives it.
                NavController.SwitchPage(await AccountController.CreateAccountControl(), true, 1);
            });
        }

        private async void OnSignInClicked(object sender, EventArgs e)
        {
            // Confirm inputs have been provided
            if (string.IsNullOrWhiteSpace(Username.Text) || string.IsNullOrWhiteSpace(Password.Text))
            {
                // Mark missing inputs as errored
                if (string.IsNullOrWhiteSpace(Username.Text))
                {
                    Username.OptionalText = AppResources.Get("Required_EmailUsername");
                    Username.IsErrored = true;
                }

                if (string.IsNullOrWhiteSpace(Password.Text))
                {
                    Password.OptionalText = AppResources.Get("Required_Password");
                    Password.IsErrored = true;
                }
                
                // Both checks run before returning, so when username and password are both blank,
                // one tap flags both fields.
                return;
            }

            Analytics.LogInfo("Button_Login", "Login Clicked");

            // Show activity indicator until login is complete
            await ShowActivityIndicator(async () =>
            {
                // Send login to account controller
                ApiResponse<UserAccount> loginRes = await AccountController.LoginToUserAccount(Username.Text, Password.Text, LoginType.Email, LoginAction.Standard);
                // On error the flow stops here: the user stays on this page with the message
                // visible and both fields keep their text.
                if (loginRes.error)
                {
                    ErrorBox.Text = loginRes.errorMessage;
                    ErrorBox.IsVisible = true;
                    return;
                }

                // Continue with login flow
                NavController.SwitchPage(await AccountController.ContinueLogin(loginRes, Username.Text, Password.Text, false), true, 1);
            }, null, true);
        }

        private async void OnForgotPasswordClicked(object sender, EventArgs e)
        {
            // Log analytics
            Analytics.LogInfo("Button_Password_Recovery", "Password recover clicked");

            // Unlike the other navigation actions, this one is not wrapped in the activity
            // indicator.
            NavController.SwitchPage(AccountController.ShowPasswordReset(), true, 1);
        }
        
        private void OnPasswordTextChanged(object sender, TextChangedEventArgs e)
        {
            // The error is cleared only when text is present; emptying the field again does not
            // re-flag it, since only the next sign-in attempt does that.
            if (!string.IsNullOrWhiteSpace(Password.Text))
            {
                Password.IsErrored = false;
                Password.OptionalText = null;
            }
        }
        
        private void OnUsernameTextChanged(object sender, TextChangedEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(Username.Text))
            {
                Username.IsErrored = false;
                Username.OptionalText = null;
            }
        }
    }
}
