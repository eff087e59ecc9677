/*
 * Lets a user ask for a username reminder by email, with Cancel and Send buttons in a bottom bar.
 * Send checks that the email is not empty and then that it is well formed, showing an alert and
 * stopping at the first failure. A valid address is submitted, a success alert follows, and the
 * page switches to the page returned by AccountController.Validate. Cancel and the back action
 * switch to that same page without submitting anything. Each action runs inside
 * ShowActivityIndicator.
 */
using TorvaNia.Base.Models;
using TorvaNia.Shared.Controllers;
using TorvaNia.Shared.i18n;
using TorvaNia.Shared.Services;

namespace TorvaNia.Shared.Views;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class SynoLinRecoverUsername : BasePage
{
    public double LabelWidth => 90;

    public SynoLinRecoverUsername()
    {
        // The binding context is set on Content before InitializeComponent, so bindings under
        // Content resolve against this page.
        Content.BindingContext = this;
        InitializeComponent();

        TitleBar.TitleBarText = AppResources.Get("SynoLin_RecoverUsername_Title");
        LoadBottomButtons(new TabbedButtonsModel()
        {
            Button1Text = AppText.Get("Btn_Cancel"),
            Button2Text = AppText.Get("SynoLin_RecoverUsername_SendBtn"),
            TopBarColor = (Color)Application.Current.Resources["HomeCItemSeparatorColor"],
            LeftButtonClicked = async () => await OnCancelClicked(),
            RightButtonClicked = async () => await OnSendClicked()
        }, true);
    }

    private async Task OnSendClicked()
    {
        await ShowActivityIndicator(async () =>
        {
            // A blank address is rejected before the format check, so it gets its own message.
            if (string.IsNullOrEmpty(Email.Text))
            {
                await ShowAlertAsync(AppResources.Get("SynoLin_RecoverUsername_AlertTitle"), AppResources.Get("RecoverPassword_NoInfo"));
                return;
            }

            if (!Validator.Instance.Email.IsValid(Email.Text))
            {
                await ShowAlertAsync(AppResources.Get("SynoLin_RecoverUsername_AlertTitle"), AppResources.Get("Label_InvalidEmail"));
                return;
            }

            // The submission is awaited before the success alert, so that alert only shows once
            // the call returns without throwing.
            await AccountController.SubmitSynoLinRecoverUsername(Email.Text);
            await ShowAlertAsync(AppResources.Get("SynoLin_RecoverUsername_AlertTitle"), AppResources.Get("SynoLin_RecoverUsername_Success"));
            // This passes true as the second argument, while Cancel and back pass false.
            NavController.SwitchPage(await AccountController.Validate(defaultLoginPage: false), true, 1);
        },
        AppResources.Get("SynoLin_RecoverUsername_AlertTitle"));
    }

    private async Task OnCancelClicked() => 
        await ShowActivityIndicator(async () => { NavController.SwitchPage(await AccountController.Validate(defaultLoginPage: false), false, 1); });

    protected override async Task<bool> OnBackActionAsync()
    {
        // Back does the same as Cancel and then returns true.
        await ShowActivityIndicator(async () => { NavController.SwitchPage(await AccountController.Validate(defaultLoginPage: false), false, 1); });

        return true;
    }
}
