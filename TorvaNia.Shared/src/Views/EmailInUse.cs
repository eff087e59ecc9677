/*
 * Lets the user enter a replacement email address during account upgrade, show support contact
 * details, and either cancel or continue. The shared CreateAccountModel arrives through the
 * constructor, is read when the page refreshes, and is updated only after the entered address
 * passes local checks and the server registration lookup succeeds. The updated model then goes to
 * AccountController.UpgradeAccountControl, which returns the next page to show. Back and Cancel
 * send control to AccountController without changing the model.
 */
using TorvaNia.Base.Helpers;
using TorvaNia.Base.Models;
using TorvaNia.Base.Models.AccountModels;
using TorvaNia.Base.Models.BaseModels;
using TorvaNia.Shared.Controllers;
using TorvaNia.Shared.Extensions;
using TorvaNia.Shared.i18n;
using TorvaNia.Shared.Services;
using TorvaNia.Shared.UIControls;
using TorvaNia.Shared.UIControls.SelectedStoreViewConverter;
using Microsoft.Extensions.Logging;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using Color = Microsoft.Maui.Graphics.Color;

namespace TorvaNia.Shared.Views;

public partial class EmailInUse : BasePage
{
    /// <summary>
    /// Model shared by the upgrade pages; OnNextClicked writes the registration flags and the new
    /// email into it before passing it on.
    /// </summary>
    public CreateAccountModel Data;
    /// <summary>
    /// Tells AccountController which upgrade step the back action is leaving.
    /// </summary>
    private CreateAccountPages PageID = CreateAccountPages.UpgradeChangeEmail;

    public EmailInUse(CreateAccountModel data)
    {
        Data = data;
        InitializeComponent();
    }

    protected override async Task<bool> OnBackActionAsync()
    {
        await ShowActivityIndicator(async () => await AccountController.BackBtnUpgradeAccountClicked(PageID, Data));
        return true;
    }

    protected override void OnPageRefreshed()
    {
        base.OnPageRefreshed();
        // Set on each refresh so the page's bindings resolve against this page.
        Content.BindingContext = this;
        TitleBar.TitleBarText = AppResources.Get("EmailInUse_Title");

        // Data.Email still holds the earlier address here, because it is replaced only after a
        // successful Next.
        EmailHeaderLabel.Text = string.Format(AppText.Get("EmailInUse_Header"), Data.Email);

        // Shows the raw support number formatted for display, while the tap handler below dials
        // the separate supportNumber field.
        ContactNumberLabel.Text = HomeController.CompanyInfo.supportNumberRaw.ToPhoneNumber();
        ContactHoursLabel.Text = HomeController.CompanyInfo.supportNumberPrompt;

        var bottomButtonsModel = new TabbedButtonsModel
        {
            Button1Text = AppText.Get("Btn_Cancel"),
            Button2Text = AppText.Get("Btn_Next"),
            TopBarColor = (Color)Application.Current.Resources["HomeCItemSeparatorColor"],
            LeftButtonClicked = async () => await OnCancelClicked(),
            RightButtonClicked = async () => await OnNextClicked()
        };

        LoadBottomButtons(bottomButtonsModel, true);
    }

    private void OnPhoneNumberClicked(object sender, EventArgs e)
    {
        MiscUtils.MakePhoneCall(HomeController.CompanyInfo.supportNumber);
    }
    
    private async Task OnCancelClicked()
    {
        // Logs out and switches pages only when ShowDialog returns true; otherwise the user stays
        // on this page.
        if (await ShowDialog(AppText.Get("AbandonWarning_Title"),
            AppText.Get("AbandonWarning_FinishAccountSetup"),
            AppText.Get("AbandonWarning_YesLeave"),
            AppText.Get("AbandonWarning_Nevermind")))
        {
            NavController.SwitchPage(AccountController.Logout(), false);
        }
    }

    private void OnEmailChanged(object sender, TextChangedEventArgs e)
    {
        // Clears the error once any non-blank text is typed; the format is checked again only on
        // Next.
        if (!string.IsNullOrWhiteSpace(EmailAddress.Text))
        {
            EmailAddress.IsErrored = false;
            EmailAddress.OptionalText = null;
        }
    }

    private async Task OnNextClicked()
    {
        if (string.IsNullOrWhiteSpace(EmailAddress.Text))
        {
            EmailAddress.OptionalText = AppText.Get("Required_EmailAddress");
            EmailAddress.IsErrored = true;
            return;
        }

        // Rejects a badly formed address before any network call is made.
        if (!Validator.Instance.Email.IsValid(EmailAddress.Text))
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

            var apiResponse = await AccountController.CheckAccountRegisterStatus(EmailAddress.Text);
            // On failure, shows the server's message and leaves Data unchanged.
            if (!apiResponse.success)
            {
                ErrorBox.Text = apiResponse.errorMessage;
                ErrorBox.IsVisible = true;
                return;
            }

            // The flags are stored before navigating so that UpgradeAccountControl can choose the
            // next page from them.
            Data.Reg_IsEmailRegistered = apiResponse.data.isEmailRegistered.ToBool();
            Data.Reg_IsRxAccountCreated = apiResponse.data.isPharmacyAccountCreated.ToBool();

            Data.IsChangedEmailAddress = true;
            Data.Email = EmailAddress.Text;

            NavController.SwitchPage(await AccountController.UpgradeAccountControl(Data), true);
        }, null, true);
    }
}
