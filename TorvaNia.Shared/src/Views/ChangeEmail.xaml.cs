/*
 * Collects a replacement email address during account creation or upgrade, and passes it on only
 * after local checks and a server registration check. On Next, the text must be non-blank and then
 * pass the shared email validator before any network call is made. A successful status call writes
 * the registration flags and the new email into the shared Data model. The account controller then
 * builds the next page, choosing the create or upgrade flow by IsUpgrade. Both back paths pass
 * PageID and Data to the controller's back handler, which performs the backward navigation.
 */
using TorvaNia.Base.Helpers;
using TorvaNia.Base.Models;
using TorvaNia.Base.Models.AccountModels;
using TorvaNia.Shared.Controllers;
using TorvaNia.Shared.Services;
using TorvaNia.Shared.UIControls;
using AppResources = TorvaNia.Shared.i18n.AppResources;
using AppText = TorvaNia.Shared.i18n.AppText;

namespace TorvaNia.Shared.Views;

public partial class ChangeEmail : BasePage
{
    #region Properties

    /// <summary>
    /// Shared flow state: this page writes into it and hands the same instance to the controller,
    /// so later pages see the changes.
    /// </summary>
    public CreateAccountModel Data;
    public bool IsUpgrade;
    /// <summary>
    /// Identifies this page to the controller's back handlers in both flows.
    /// </summary>
    private CreateAccountPages PageID = CreateAccountPages.UpgradeChangeEmail;

    #endregion

    #region Constructor

    public ChangeEmail(CreateAccountModel data, bool isUpgrade)
    {
        Data = data;
        IsUpgrade = isUpgrade;
        InitializeComponent();
    }

    #endregion

    #region Life Cycle

    /// <summary>
    /// Returns true after the controller has routed the back step for whichever flow is active.
    /// </summary>
    protected override async Task<bool> OnBackActionAsync()
    {
        await ShowActivityIndicator(async () =>
        {
            if (IsUpgrade)
            {
                await AccountController.BackBtnUpgradeAccountClicked(PageID, Data);
            }
            else
            {
                await AccountController.BackBtnCreateAccountClicked(PageID, Data);
            }
        });
        return true;
    }

    protected override void OnPageRefreshed()
    {
        base.OnPageRefreshed();

        // Reset on every refresh so XAML bindings resolve against this page.
        Content.BindingContext = this;
        TitleBar.TitleBarText = AppResources.Get("ChangeEmail_Title");
        LoadBottomButtons(new TabbedButtonsModel()
        {
            Button1Text = AppText.Get("Btn_Cancel"),
            Button2Text = AppText.Get("Btn_Next"),
            TopBarColor = (Color)Application.Current.Resources["HomeCItemSeparatorColor"],
            LeftButtonClicked = async () => await OnCancelClicked(),
            RightButtonClicked = async () => await OnNextClicked()
        });
    }

    #endregion

    #region Helpers

    private async Task OnCancelClicked()
    {
        // Logs out only when the user confirms the leave option; otherwise the page stays as it
        // is.
        if (await ShowDialog(AppText.Get("AbandonWarning_Title"), AppText.Get("AbandonWarning_FinishAccountSetup"),
                AppText.Get("AbandonWarning_YesLeave"), AppText.Get("AbandonWarning_Nevermind")))
        {
            NavController.SwitchPage(AccountController.Logout(false));
        }
    }

    private void OnEmailChanged(object sender, TextChangedEventArgs e)
    {
        // Clears the error once text is present; emptying the field again shows no error until
        // Next is pressed.
        if (!string.IsNullOrWhiteSpace(EmailAddress.Text))
        {
            EmailAddress.IsErrored = false;
            EmailAddress.OptionalText = null;
        }
    }

    #endregion

    #region Actions

    private async Task OnNextClicked()
    {
        // The blank check runs first, so the required message takes precedence over the
        // invalid-format message.
        if (string.IsNullOrWhiteSpace(EmailAddress.Text))
        {
            EmailAddress.OptionalText = AppResources.Get("Required_EmailAddress");
            EmailAddress.IsErrored = true;
            return;
        }

        if (!Validator.Instance.Email.IsValid(EmailAddress.Text))
        {
            EmailAddress.OptionalText = AppResources.Get("Account_EmailAddressInvalid");
            EmailAddress.IsErrored = true;
            return;
        }

        await ShowActivityIndicator(async () =>
        {
            var apiResult = await AccountController.CheckAccountRegisterStatus(EmailAddress.Text);

            // On failure the API message is shown and Data stays untouched, so the user can
            // correct the address and retry.
            if (!apiResult.success)
            {
                ErrorBox.Text = apiResult.errorMessage;
                ErrorBox.IsVisible = true;
            }
            else
            {
                //reg info
                Data.Reg_IsEmailRegistered = SafeConvert.ToBool(apiResult.data.isEmailRegistered);
                Data.Reg_IsRxAccountCreated = SafeConvert.ToBool(apiResult.data.isPharmacyAccountCreated);

                // Set only after a successful status check, together with the new Email.
                Data.IsChangedEmailAddress = true;
                Data.Email = EmailAddress.Text;

                if (IsUpgrade)
                {
                    NavController.SwitchPage(await AccountController.UpgradeAccountControl(Data));
                }
                else
                {
                    NavController.SwitchPage(await AccountController.CreateAccountControl(Data));
                }
            }
        }, null, true);
    }

    /// <summary>
    /// Button counterpart of OnBackActionAsync, using the same controller routing.
    /// </summary>
    private async void OnGoBackClicked(object sender, EventArgs e)
    {
        await ShowActivityIndicator(async () =>
        {
            if (IsUpgrade)
            {
                await AccountController.BackBtnUpgradeAccountClicked(PageID, Data);
            }
            else
            {
                await AccountController.BackBtnCreateAccountClicked(PageID, Data);
            }
        });
    }

    #endregion
}
