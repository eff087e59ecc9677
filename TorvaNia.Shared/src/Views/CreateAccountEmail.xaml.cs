/*
 * Runs the email step of account creation. It shows the email already held in the shared
 * CreateAccountModel, checks the entry locally, asks AccountController whether the address can be
 * used, and then switches to the page the controller builds. Data comes from the caller and is
 * changed in place before navigating on. Cancel asks for confirmation and then goes to
 * AccountLoginNew. The back action hands this page's PageID and Data to the controller.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using Microsoft.Maui.Graphics;
using TorvaNia.Shared.Controllers;
using TorvaNia.Shared.i18n;
using TorvaNia.Shared.UIControls;
using TorvaNia.Shared.Services;
using TorvaNia.Base.Helpers;
using TorvaNia.Base.Models;
using TorvaNia.Base.Models.AccountModels;
using TorvaNia.Shared.Views;

namespace TorvaNia.Shared.Views;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class CreateAccountEmail : BasePage
{
    public CreateAccountModel Data;
    private CreateAccountPages PageID;
    public CreateAccountEmail(CreateAccountModel data)
	{
        Data = data;
		InitializeComponent();
	}

    protected override async Task<bool> OnBackActionAsync()
    {
        // The controller decides where back leads, while the activity indicator covers the await.
        await ShowActivityIndicator(async () => await AccountController.BackBtnCreateAccountClicked(PageID, Data), null, false);

        return true;
    }

    protected override void OnPageRefreshed()
    {
        base.OnPageRefreshed();

        // Bindings in the page's XAML resolve against this page's members.
        Content.BindingContext = this;

        TitleBar.TitleBarText = AppResources.Get("Title_EmailAddress");

        LoadBottomButtons(new TabbedButtonsModel()
        {
            Button1Text = AppText.Get("Btn_Cancel"),
            Button2Text = AppText.Get("Btn_Next"),
            TopBarColor = (Microsoft.Maui.Graphics.Color)Microsoft.Maui.Controls.Application.Current.Resources["HomeCItemSeparatorColor"],
            LeftButtonClicked = () => OnCancelClicked(),
            RightButtonClicked = () => OnNextClicked()
        });
        // Refills the field from Data, so coming back to this step shows the address accepted
        // earlier.
        EmailAddress.Text = Data.Email;
    }
    void OnEmailChanged(object sender, TextChangedEventArgs e)
    {
        // The error clears as soon as any non-blank text is typed. Whitespace-only text leaves the
        // error showing.
        if (!string.IsNullOrWhiteSpace(EmailAddress.Text))
        {
            EmailAddress.IsErrored = false;
            EmailAddress.OptionalText = null;
        }
    }
    private async Task OnCancelClicked()
    {
        if (await ShowDialog(AppText.Get("AbandonWarning_Title"), AppText.Get("AbandonWarning_FinishAccountSetup"), AppText.Get("AbandonWarning_YesLeave"), AppText.Get("AbandonWarning_Nevermind"), TextAlignment.Center))
        {
            NavController.SwitchPage(new AccountLoginNew(), false);
        }
    }
    protected async Task OnNextClicked()
    {
        // A blank field is checked before the format, so only a well-formed address reaches the
        // server check.
        if (string.IsNullOrWhiteSpace(EmailAddress.Text))
        {
            EmailAddress.OptionalText = AppText.Get("Required_EmailAddress");
            EmailAddress.IsErrored = true;
        }
        else if (!Validator.Instance.Email.IsValid(EmailAddress.Text))
        {
            EmailAddress.OptionalText = AppText.Get("Account_EmailAddressInvalid");
            EmailAddress.IsErrored = true;
        }
        else
        {
            await ShowActivityIndicator(async () =>
            {
                if (string.IsNullOrEmpty(EmailAddress.Text))
                {
                    ErrorBox.Text = AppText.Get("Account_EmailAddressRequired");
                    ErrorBox.IsVisible = true;
                    return;
                }

                var response = await AccountController.CheckAccountRegisterStatus(EmailAddress.Text);

                // A failed call shows the server's error and keeps the user on this page.
                if (!response.success)
                {
                    ErrorBox.Text = response.errorMessage;
                    ErrorBox.IsVisible = true;
                }
                else if (SafeConvert.ToBool(response.data.isPharmacyAccountCreated))
                {
                    ErrorBox.Text = response.data.nvcResponseMessage;
                    ErrorBox.IsVisible = true;
                }
                else
                {
                    // Data is written only on success, so CreateAccountControl receives the
                    // accepted address and its registration flag.
                    Data.Reg_IsEmailRegistered = SafeConvert.ToBool(response.data.isEmailRegistered);
                    Data.IsEnteredEmail = true;
                    Data.Email = EmailAddress.Text;

                    NavController.SwitchPage(await AccountController.CreateAccountControl(Data), true);
                }
            }, null, true);
        }
    }
}
