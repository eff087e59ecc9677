/*
 * A step in the account-upgrade flow where the user confirms an email address, has it checked
 * locally and then against the server, and moves on with the shared CreateAccountModel. The
 * constructor takes that model, page refreshes fill the field from the signed-in account and wire
 * the Cancel and Next buttons, and Next writes the server's registration answers into the model.
 * AccountController then uses the updated model to choose the next page.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using TorvaNia.Base.Helpers;
using TorvaNia.Base.Models;
using TorvaNia.Base.Models.AccountModels;
using TorvaNia.Base.Models.BaseModels;
using TorvaNia.Shared.Controllers;
using TorvaNia.Shared.i18n;
using TorvaNia.Shared.Services;

namespace TorvaNia.Shared.Views;

public partial class ConfirmEmail : BasePage
{
    /// <summary>
    /// Shared with the other pages of the flow; this page writes the registration flags and Email
    /// into it before handing it on.
    /// </summary>
    public CreateAccountModel Data;
    /// <summary>
    /// Passed to the back handler so AccountController knows which step the user is leaving.
    /// </summary>
    private CreateAccountPages PageID = CreateAccountPages.UpgradeConfirmEmail;

    public ConfirmEmail(CreateAccountModel data)
    {
        Data = data;
        InitializeComponent();
    }

    protected override async Task<bool> OnBackActionAsync()
    {
        await ShowActivityIndicator(async () => 
        {    
            await AccountController.BackBtnUpgradeAccountClicked(PageID, Data);
        }, null, false);
        // Returning true comes after the controller call has finished inside the activity
        // indicator.
        return true;
    }

    protected override void OnPageRefreshed()
    {
        base.OnPageRefreshed();

        // Lets the XAML bindings resolve against this page.
        Content.BindingContext = this;

        // Runs on every refresh, so the field is reset to the account's stored email and any typed
        // edit is replaced.
        EmailAddress.Text = AccountController.UserInfo.EmailAddress;
        TitleBar.TitleBarText = AppResources.Get("ConfirmEmail_Title");

        LoadBottomButtons(new TabbedButtonsModel
        {
            Button1Text = AppText.Get("Btn_Cancel"),
            Button2Text = AppText.Get("Btn_Next"),
            TopBarColor = (Color)Application.Current.Resources["HomeCItemSeparatorColor"],
            LeftButtonClicked = async () => { await OnCancelClicked(); },
            RightButtonClicked = async () => { await OnNextClicked(); }
        }, true);
    }

    /// <summary>
    /// Clears the warning only once the text is non-blank; clearing the field keeps any warning
    /// already shown.
    /// </summary>
    private void OnEmailChanged(object sender, TextChangedEventArgs e)
    {
        // remove the invalid warning
        if (!string.IsNullOrWhiteSpace(EmailAddress.Text))
        {
            EmailAddress.IsErrored = false;
            EmailAddress.OptionalText = null;
        }
    }

    private async Task OnCancelClicked()
    {
        bool leave = await ShowDialog(AppText.Get("AbandonWarning_Title"), AppText.Get("AbandonWarning_FinishAccountSetup"), AppText.Get("AbandonWarning_YesLeave"), AppText.Get("AbandonWarning_Nevermind"));
        if (leave)
        {
            // The page returned by Logout becomes the current page.
            NavController.SwitchPage(AccountController.Logout());
        }
    }

    private async Task OnNextClicked()
    {
        // The blank check runs first, so an empty field shows the "required" message rather than
        // the "invalid" one.
        if (string.IsNullOrWhiteSpace(EmailAddress.Text))
        {
            EmailAddress.OptionalText = AppText.Get("Required_EmailAddress");
            EmailAddress.IsErrored = true;
            return;
        }
        else if (!Validator.Instance.Email.IsValid(EmailAddress.Text))
        {
            EmailAddress.OptionalText = AppText.Get("Account_EmailAddressInvalid");
            EmailAddress.IsErrored = true;
            return;
        }
        
        await ShowActivityIndicator(async () => 
        {
            if (string.IsNullOrEmpty(EmailAddress.Text))
            {
                ErrorBox.Text = AppText.Get("Account_EmailAddressRequired");
                ErrorBox.IsVisible = true;
                return;
            }

            ApiResponse<LANREROAccountRegistrationInfo> apiResponse = await AccountController.CheckAccountRegisterStatus(EmailAddress.Text);

            // On failure the server's message appears in ErrorBox and the user stays on this page.
            if (!apiResponse.success)
            {
                ErrorBox.Text = apiResponse.errorMessage;
                ErrorBox.IsVisible = true;
            }
            else
            {
                // The chained assignments give the current and Original flags the same converted
                // value.
                Data.Reg_IsEmailRegistered = Data.Reg_IsOriginalEmailRegistered = SafeConvert.ToBool(apiResponse.data.isEmailRegistered);
                Data.Reg_IsRxAccountCreated = Data.Reg_IsOriginalRxAccountCreated = SafeConvert.ToBool(apiResponse.data.isPharmacyAccountCreated);
                Data.IsUpgradeEnteredEmail = true;
                Data.Email = EmailAddress.Text;

                NavController.SwitchPage(await AccountController.UpgradeAccountControl(Data), true);
            }
        }, null, true);
    }
}
