/*
 * Collects the account holder's names and a password, checks them as the user types and again on
 * Next, then hands the shared CreateAccountModel to AccountController. The model comes in through
 * the constructor and fills the name fields on each refresh. It receives the entered values only
 * after validation passes. The page then switches to whatever page the controller returns.
 */
using TorvaNia.Base.Models;
using TorvaNia.Shared.Controllers;
using TorvaNia.Shared.i18n;
using TorvaNia.Shared.UIControls;

namespace TorvaNia.Shared.Views;

public partial class CreateAccountDetails : BasePage
{
    /// <summary>
    /// Passed with Data to AccountController when the back action runs, naming the create-account
    /// step being left.
    /// </summary>
    private CreateAccountPages PageID = CreateAccountPages.CreateAccountDetails;
    /// <summary>
    /// Shared model for the whole flow: names are read from it on refresh, and names and password
    /// are written to it on Next.
    /// </summary>
    public CreateAccountModel Data;

    public CreateAccountDetails(CreateAccountModel data)
    {
        Data = data;
        InitializeComponent();
    }

    /// <summary>
    /// Waits behind the activity indicator while the controller handles the back action with this
    /// step and the current data, then returns true.
    /// </summary>
    protected override async Task<bool> OnBackActionAsync()
    {
        await ShowActivityIndicator(async () =>
        {
            await AccountController.BackBtnCreateAccountClicked(PageID, Data);
            return;
        });
        return true;
    }

    protected override void OnPageRefreshed()
    {
        base.OnPageRefreshed();
        // Binding to the page itself lets the XAML bind to members of this page.
        Content.BindingContext = this;

        TitleBar.TitleBarText = AppResources.Get("CreateAccount_AccountDetails");

        LoadBottomButtons(new TabbedButtonsModel()
        {
            Button1Text = AppText.Get("Btn_Cancel"),
            Button2Text = AppText.Get("Btn_Next"),
            TopBarColor = (Microsoft.Maui.Graphics.Color)Microsoft.Maui.Controls.Application.Current.Resources["HomeCItemSeparatorColor"],
            LeftButtonClicked = async () => await OnCancelClicked(),
            RightButtonClicked = async () => await OnNextClicked()
        });

        // Names are copied from Data on every refresh; the password fields are left untouched.
        FirstName.Text = Data.FirstName;
        LastName.Text = Data.LastName;
    }

    private void CheckPasswordRequirements()
    {
        // The length rule passes for 8 through 32 characters inclusive. For "abcdefg1", the
        // length, lowercase and number rules succeed but uppercase fails, so the field is errored.
        RequirementMinimum.RequirementStatus = Password.Text.Length >= 8 && Password.Text.Length <= 32 ? RequirementStatus.Succeeded : RequirementStatus.Failed;
        RequirementLowercase.RequirementStatus = Password.Text.Any(char.IsLower) ? RequirementStatus.Succeeded : RequirementStatus.Failed;
        RequirementUppercase.RequirementStatus = Password.Text.Any(char.IsUpper) ? RequirementStatus.Succeeded : RequirementStatus.Failed;
        RequirementNumber.RequirementStatus = Password.Text.Any(char.IsDigit) ? RequirementStatus.Succeeded : RequirementStatus.Failed;

        // The field is errored if any one of the four rules is unmet, so all four must be Succeeded
        // to clear it.
        Password.IsErrored = RequirementMinimum.RequirementStatus == RequirementStatus.Failed ||
                             RequirementLowercase.RequirementStatus == RequirementStatus.Failed ||
                             RequirementUppercase.RequirementStatus == RequirementStatus.Failed ||
                             RequirementNumber.RequirementStatus == RequirementStatus.Failed;
    }

    private void OnPasswordTextChanged(object sender, Microsoft.Maui.Controls.TextChangedEventArgs e)
    {
        CheckPasswordRequirements();
    }

    private void OnConfirmPasswordTextChanged(object sender, Microsoft.Maui.Controls.TextChangedEventArgs e)
    {
        // Runs only when the confirm field changes; ValidateFields repeats the comparison on Next.
        if(ConfirmPassword.Text != Password.Text)
        {
            ConfirmPassword.OptionalText = AppResources.Get("Account_PasswordMismatch");
            ConfirmPassword.IsErrored = true;
        }
        else
        {
            ConfirmPassword.OptionalText = null;
            ConfirmPassword.IsErrored = false;
        }
    }

    private async void OnTermsAndConditionsTapped(object sender, EventArgs e)
    {
        // Without a terms URL the tap does nothing; otherwise the URL opens only if the user
        // answers yes.
        if(!string.IsNullOrEmpty(HomeController.CompanyInfo.nvcTermsOfServiceURL))
        {
            string title = AppResources.Get("AccountTOS_AlertTitle");
            string message = AppResources.Get("AccountTOS_AlertDialogue");

            bool open = await ShowDialog(title, message, AppResources.Get("Website_Alert_Yes"), AppResources.Get("Website_Alert_No"),
                             Microsoft.Maui.TextAlignment.Center, false, Microsoft.Maui.Controls.LayoutAlignment.Center);

            if(open)
            {
                NavController.OpenURL(HomeController.CompanyInfo.nvcTermsOfServiceURL);
            }
        }
    }

    /// <summary>
    /// On yes the login page replaces this flow; otherwise the user stays here with the entries
    /// kept.
    /// </summary>
    private async Task OnCancelClicked()
    {
        bool yes = await ShowDialog(AppText.Get("AbandonWarning_Title"), AppText.Get("AbandonWarning_FinishAccountSetup"),
                         AppText.Get("AbandonWarning_YesLeave"), AppText.Get("AbandonWarning_Nevermind"));
        if(yes)
        {
            NavController.SwitchPage(new AccountLoginNew(), false);
        }
    }

    /// <summary>
    /// ValidateFields sets the required and mismatch messages but never clears them. Without this
    /// reset, a message from an earlier attempt would stay and keep blocking Next.
    /// </summary>
    private void ResetErrors()
    {
        FirstName.OptionalText = null;
        FirstName.IsErrored = false;
        LastName.OptionalText = null;
        LastName.IsErrored = false;
        Password.OptionalText = null;
        Password.IsErrored = false;
        ConfirmPassword.OptionalText = null;
        ConfirmPassword.IsErrored = false;
    }

    /// <summary>
    /// Returns true when any field is errored, so true means stop. Every check runs, so all
    /// messages show at once.
    /// </summary>
    private bool ValidateFields()
    {
        if(string.IsNullOrWhiteSpace(FirstName.Text))
        {
            FirstName.OptionalText = AppResources.Get("Required_FirstName");
            FirstName.IsErrored = true;
        }

        if(string.IsNullOrWhiteSpace(LastName.Text))
        {
            LastName.OptionalText = AppResources.Get("Required_LastName");
            LastName.IsErrored = true;
        }

        // A whitespace-only password gets the required message and skips the four rule checks.
        if(string.IsNullOrWhiteSpace(Password.Text))
        {
            Password.OptionalText = AppResources.Get("Required_Password");
            Password.IsErrored = true;
        }
        else
        {
            CheckPasswordRequirements();
        }

        if(string.IsNullOrWhiteSpace(ConfirmPassword.Text))
        {
            ConfirmPassword.OptionalText = AppResources.Get("Required_ConfirmPassword");
            ConfirmPassword.IsErrored = true;
        }
        else if(Password.Text != ConfirmPassword.Text)
        {
            ConfirmPassword.OptionalText = AppResources.Get("Account_PasswordMismatch");
            ConfirmPassword.IsErrored = true;
        }

        return FirstName.IsErrored || LastName.IsErrored || Password.IsErrored || ConfirmPassword.IsErrored;
    }

    private async Task OnNextClicked()
    {
        ResetErrors();

        if(ValidateFields())
        {
            return;
        }

        // The model is updated only after validation passes; the spinner shows while the
        // controller produces the next page.
        await ShowActivityIndicator(async () =>
        {
            Data.IsEnteredAccountHolderInfo = true;
            Data.FirstName = FirstName.Text;
            Data.LastName = LastName.Text;
            Data.Password = Password.Text;

            // A logged-in user goes through the upgrade path, anyone else through account
            // creation; either way the returned page is shown.
            if(AccountController.IsLoggedIn)
            {
                // Upgrade Account
                NavController.SwitchPage(await AccountController.UpgradeAccountControl(Data));
            }
            else
            {
                NavController.SwitchPage(await AccountController.CreateAccountControl(Data));
            }

        }, showSpinner: true);
    }
}
