/*
 * Code-behind for a page where the signed-in user confirms their password to delete their account.
 * On refresh it binds the page content to itself, sets the title and wires two bottom buttons:
 * Cancel returns through SettingsController, and Next runs the delete flow. That flow needs
 * non-blank password text and a confirmed dialog. It then sends the user name and token from
 * AccountController.UserInfo with the typed password, and either shows the returned error or logs
 * out and switches page.
 */
using System;
using System.Threading.Tasks;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using TorvaNia.Base.Models;
using TorvaNia.Base.Models.AccountModels;
using TorvaNia.Base.Models.BaseModels;
using TorvaNia.Shared.Controllers;
using TorvaNia.Shared.i18n;
using TorvaNia.Shared.UIControls;

namespace TorvaNia.Shared.Views;

public partial class DeleteAccount
{
    public UserAccount Model { get; set; }

    public DeleteAccount()
    {
        // Captured once at construction, so a later replacement of AccountController.UserInfo with
        // another object is not reflected here.
        Model = AccountController.UserInfo;

        InitializeComponent();
    }

    protected override void OnPageRefreshed()
    {
        base.OnPageRefreshed();

        // XAML bindings then resolve against page members such as Model.
        Content.BindingContext = this;
        TitleBar.TitleBarText = AppResources.Get("Settings_DeleteAccount_AlertTitle");



        LoadBottomButtons(new TabbedButtonsModel
        {
            Button1Text = AppText.Get("Btn_Cancel"),
            Button2Text = AppText.Get("Btn_Next"),
            TopBarColor = (Color)Application.Current.Resources["HomeCItemSeparatorColor"],

            LeftButtonClicked = async () =>
            {
                await OnCancelClicked();
            },

            RightButtonClicked = async () =>
            {
                await OnNextClicked();
            }

        }, true);
    }

    #region BaseClass Overrides

    protected override async Task<bool> OnBackActionAsync()
    {
        // Navigation runs inside the activity indicator, and true is returned once it finishes.
        await ShowActivityIndicator(async () =>
        {
            await SettingsController.BackBtnClicked(SettingsPages.SMSLink);
        }); 


        return true;
    }

    #endregion

    private void OnPasswordTextChanged(object sender, TextChangedEventArgs e)
    {
        // Blank text keeps any shown error, which is cleared only once non-blank text is typed.
        if (string.IsNullOrWhiteSpace(ConfirmPassword.Text))
        {
            return;
        }

        ConfirmPassword.IsErrored = false;
        ConfirmPassword.OptionalText = null;
    }


    protected async Task OnNextClicked()
    {
        //validate
        if (string.IsNullOrWhiteSpace(ConfirmPassword.Text))
        {
            ConfirmPassword.OptionalText = AppText.Get("Required_Password");
            ConfirmPassword.IsErrored = true;
            return;
        }

        // The request is sent only when the dialog returns true; declining leaves the page
        // unchanged.
        if (await ShowDialog(AppResources.Get("Settings_DeleteAccount_AlertTitle"), AppResources.Get("Settings_DeleteAccount_AlertDialogue"), AppResources.Get("Website_Alert_Yes"), AppResources.Get("Website_Alert_No"), TextAlignment.Center, false, LayoutAlignment.Center))
        {
            var deleteResp = await AccountController.DeleteAccount(new LANRERODeleteAccountInfo
            {
                vcUserName = AccountController.UserInfo.UserName,
                vcPassword = ConfirmPassword.Text,
                idUserToken = AccountController.UserInfo.idUserToken,
            });

            if (deleteResp.success == false)
            {
                await ShowAlert(AppResources.Get("Settings_DeleteAccount_AlertTitle"), deleteResp.errorMessage, null, TextAlignment.Center);
            }
            else
            {
                // A non-empty errorMessage from the server takes precedence over the localized
                // success text.
                await ShowAlert("Account Deleted", !string.IsNullOrEmpty(deleteResp.errorMessage) ? deleteResp.errorMessage : AppResources.Get("Settings_DeleteAccount_AlertSuccess"), null, TextAlignment.Center);

                // The page returned by Logout(true) becomes the new page.
                NavController.SwitchPage(AccountController.Logout(true), true);
            }
        }
    }

    private async Task OnCancelClicked()
    {
        // Same target as the back action, but without the activity indicator.
        await SettingsController.BackBtnClicked(SettingsPages.SMSLink);
    }

}
