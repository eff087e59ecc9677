/*
 * Collects a new password twice as one step of an account upgrade flow, storing it on a shared
 * CreateAccountModel. Typing in the password field re-scores four requirement indicators live, and
 * typing in the confirmation field flags a mismatch. Next checks that both fields are filled and
 * match, writes the password and a reset flag onto the model, and navigates to whatever page
 * AccountController.UpgradeAccountControl returns. Back hands the model and this step's id to the
 * controller, while Cancel asks for confirmation and then logs out.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Maui.Controls;
using TorvaNia.Base.Models;
using TorvaNia.Shared.i18n;
using TorvaNia.Shared.Resources.Styles;
using TorvaNia.Shared.Controllers;
using TorvaNia.Shared.UIControls;
using Microsoft.Maui.Graphics;

namespace TorvaNia.Shared.Views;

/// <summary>
/// ResetPassword
/// </summary>
public partial class ResetPassword : BasePage
{
	/// <summary>
	/// Identifies this step of the upgrade flow to the controller when Back is pressed.
	/// </summary>
	CreateAccountPages PageID = CreateAccountPages.UpgradePassword;

    /// <summary>
    /// Data
    /// </summary>
    public CreateAccountModel Data;

	/// <summary>
	/// Initializes an instance of the <see cref="ResetPassword"/> class.
    /// </summary>
    public ResetPassword(CreateAccountModel data)
	{
        // The same model instance is filled in on Next and passed to the controller on Back.
        Data = data;
		InitializeComponent();
	}

    /// <summary>
    /// Backbutton action
    /// </summary>
    protected override async Task<bool> OnBackActionAsync()
    {
        // The page reports true only after the controller's back handling has finished under the
        // activity indicator.
        await ShowActivityIndicator(
            async () => await AccountController.BackBtnUpgradeAccountClicked(PageID, Data));
        return true;
    }

    /// <summary>
    /// The event that occurs once the ResetPassword page refresh is complete
    /// </summary>
    protected override void OnPageRefreshed()
    {
        base.OnPageRefreshed();

        // Binding to the page itself lets the XAML resolve bindings against this page's members.
        this.Content.BindingContext = this;
        TitleBar.TitleBarText = AppResources.Get("ResetPassword_Title");

        this.LoadBottomButtons(new TabbedButtonsModel()
        {
            Button1Text = AppText.Get("Btn_Cancel"),
            Button2Text = AppText.Get("Btn_Next"),
            TopBarColor = (Color)Application.Current.Resources["HomeCItemSeparatorColor"],
            LeftButtonClicked = async () => await OnCancelClicked(),
            RightButtonClicked = async () => await OnNextClicked()
        });
    }

    private void CheckPasswordRequirements()
    {
        // The length range is inclusive, so 8 and 32 characters pass, while 7 or 33 fail.
        RequirementMinimum.RequirementStatus = Password.Text.Length >= 8 && Password.Text.Length <= 32 ? RequirementStatus.Succeeded : RequirementStatus.Failed;
        RequirementLowercase.RequirementStatus = Password.Text.Any(Char.IsLower) ? RequirementStatus.Succeeded : RequirementStatus.Failed;
        RequirementUppercase.RequirementStatus = Password.Text.Any(Char.IsUpper) ? RequirementStatus.Succeeded : RequirementStatus.Failed;
        RequirementNumber.RequirementStatus = Password.Text.Any(Char.IsDigit) ? RequirementStatus.Succeeded : RequirementStatus.Failed;

        // Any single failed rule marks the field; for example, "abcdefgh" passes length and
        // lowercase but fails uppercase and number.
        Password.IsErrored = RequirementMinimum.RequirementStatus == RequirementStatus.Failed ||
                             RequirementLowercase.RequirementStatus == RequirementStatus.Failed ||
                             RequirementUppercase.RequirementStatus == RequirementStatus.Failed ||
                             RequirementNumber.RequirementStatus == RequirementStatus.Failed;
    }

    void OnPasswordTextChanged(object sender, TextChangedEventArgs e)
    {
        CheckPasswordRequirements();
    }

    void OnConfirmPasswordTextChanged(object sender, TextChangedEventArgs e)
    {
        // This check runs only when the confirmation text changes, so a later edit to Password
        // does not update this flag.
        if(ConfirmPassword.Text != Password.Text)
        {
            ConfirmPassword.IsErrored = true;
        }
        else
        {
            ConfirmPassword.IsErrored = false;
        }
    }

    async Task OnCancelClicked()
    {
        var leave = await this.ShowDialog(AppText.Get("AbandonWarning_Title"), AppText.Get("AbandonWarning_FinishAccountSetup"), AppText.Get("AbandonWarning_YesLeave"), AppText.Get("AbandonWarning_Nevermind"));
        if (leave)
        {
            // Logout supplies the page to switch to, and removeCurrent false leaves this page on
            // the stack.
            NavController.SwitchPage(AccountController.Logout(pushToLogin: false, showFailedLogoutMessage: false), removeCurrent: false);
        }
    }

    void ResetErrors()
    {
        Password.OptionalText = null;
        Password.IsErrored = false;
        ConfirmPassword.OptionalText = null;
        ConfirmPassword.IsErrored = false;
    }

    async Task OnNextClicked()
    {
        // Clears messages and error flags from an earlier attempt, including those set by the live
        // requirement check.
        ResetErrors();
        // The checks run in order and return on the first failure, so only one message shows;
        // whitespace-only input counts as empty.
        if (string.IsNullOrWhiteSpace(Password.Text))
        {
            Password.OptionalText = AppResources.Get("Required_Password");
            Password.IsErrored = true;
            return;
        }
        if (string.IsNullOrWhiteSpace(ConfirmPassword.Text))
        {
            ConfirmPassword.OptionalText = AppResources.Get("Required_ConfirmPassword");
            ConfirmPassword.IsErrored = true;
            return;
        }
        if (Password.Text != ConfirmPassword.Text)
        {
            ConfirmPassword.OptionalText = AppResources.Get("Account_PasswordMismatch");
            ConfirmPassword.IsErrored = true;
            return;
        }

        await ShowActivityIndicator(async () =>
        {
            // The model is updated before the controller chooses the next page, and removeCurrent
            // true drops this page from the stack.
            Data.Password = Password.Text;
            Data.IsUpgradeResetPassword = true;
            NavController.SwitchPage(await AccountController.UpgradeAccountControl(Data), removeCurrent: true);
        }, showSpinner: true);
    }
}
