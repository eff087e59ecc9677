/*
 * Collects a username to start a password reset, with Cancel and Next bound to the bottom buttons
 * on each refresh. Next clears earlier errors, requires a non-blank username, then calls
 * AccountController.ResetPasswordCheck. On success it fills the shared ResetPasswordModel and
 * switches to the page that AccountController.ResetPasswordControl returns; on failure it shows
 * the error box. Cancel and back both switch to the page from AccountController.Validate(false).
 */
using TorvaNia.Base.Models;
using TorvaNia.Shared.Controllers;
using TorvaNia.Shared.i18n;

namespace TorvaNia.Shared.Views;

public partial class ResetPasswordByEmail : BasePage
{
    /// <summary>
    /// Model handed in by the caller; this page fills its reset fields before passing it to the
    /// next page.
    /// </summary>
    public ResetPasswordModel Data;
    private readonly ResetPasswordPages PageID;

    public ResetPasswordByEmail(ResetPasswordModel data)
    {
        Data = data;
        InitializeComponent();
    }

    protected override void OnPageRefreshed()
    {
        base.OnPageRefreshed();
        // Set again on every refresh, so bindings in Content resolve against this page.
        Content.BindingContext = this;
        TitleBar.TitleBarText = AppResources.Get("ResetPasswordByEmail_Title");
        LoadBottomButtons(new TabbedButtonsModel
        {
            Button1Text = AppText.Get("Btn_Cancel"),
            Button2Text = AppText.Get("Btn_Next"),
            TopBarColor = (Color)Application.Current.Resources["HomeCItemSeparatorColor"],
            LeftButtonClicked = async () => await OnCancelClicked(),
            RightButtonClicked = async () => await OnNextClicked()
        }, true);
    }

    protected override async Task<bool> OnBackActionAsync()
    {
        await ShowActivityIndicator(async () =>
        {
            NavController.SwitchPage(await AccountController.Validate(false), false);
        });
        return true;
    }

    private async Task OnCancelClicked()
    {
        await ShowActivityIndicator(async () =>
        {
            NavController.SwitchPage(await AccountController.Validate(false), false);
        });
    }

    private void ResetErrors()
    {
        ErrorBox.Text = null;
        ErrorBox.IsVisible = false;
        Username.OptionalText = null;
        Username.IsErrored = false;
    }

    private async Task OnNextClicked()
    {
        ResetErrors();

        if (string.IsNullOrWhiteSpace(Username.Text))
        {
            Username.OptionalText = AppText.Get("ResetPasswordByEmail_UsernameRequired");
            Username.IsErrored = true;
            return;
        }

        // Stored before the check runs, so Data keeps the username even when the check fails.
        Data.Username = Username.Text;
        await ShowActivityIndicator(async () =>
        {
            var result = await AccountController.ResetPasswordCheck(Username.Text);
            if (result.success)
            {
                Data.IsEnteredEmailOrUsername = true;
                // True only when the returned reset type is Prilalio; every other type gives
                // false.
                Data.IsPRILALIO = result.data.iResetType == TorvaNia.Base.Models.AccountModels.ResetAccountType.Prilalio;
                Data.MaskedEmail = result.data.vcMaskedEmail;
                NavController.SwitchPage(await AccountController.ResetPasswordControl(Data), true);
            }
            else
            {
                // The message from the check is shown when present; a null message falls back to
                // the localized generic error.
                ErrorBox.Text = result.errorMessage ?? AppText.Get("ResetPasswordByEmail_Error");
                ErrorBox.IsVisible = true;
            }
        }, showSpinner: true);
    }

    private void OnUsernameTextChanged(object sender, TextChangedEventArgs e)
    {
        // Errors clear only when the text becomes non-blank, so emptying the field leaves any
        // shown error in place until Next validates again.
        if (!string.IsNullOrWhiteSpace(Username.Text))
        {
            Username.IsErrored = false;
            Username.OptionalText = null;
        }
    }
}
