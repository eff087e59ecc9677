/*
 * Gathers an email address to start resetting security questions. Each page refresh binds the
 * content to the page itself, sets the title and wires the Cancel and Next bottom buttons. Next
 * checks the email, then runs a fixed two-second wait inside ShowActivityIndicator before
 * switching to the confirmation page with the typed address. Cancel goes back to the login page.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using TorvaNia.Base.Models;
using TorvaNia.Shared.Controllers;
using TorvaNia.Shared.i18n;
using TorvaNia.Shared.Services;

namespace TorvaNia.Shared.Views;

public partial class ResetSecurityQuestions : BasePage
{
    public ResetSecurityQuestions()
    {
        InitializeComponent();
    }

    protected override void OnPageRefreshed()
    {
        base.OnPageRefreshed();

        Content.BindingContext = this;

        TitleBar.TitleBarText = AppResources.Get("ResetSecurityQuestions_Title");

        LoadBottomButtons(new TabbedButtonsModel {
            Button1Text = AppText.Get("Btn_Cancel"),
            Button2Text = AppText.Get("Btn_Next"),
            TopBarColor = (Color)Application.Current.Resources["HomeCItemSeparatorColor"],
            LeftButtonClicked = OnCancelClicked,
            RightButtonClicked = async () => { await OnNextClicked(); }
        }, true);
    }

    private async Task OnNextClicked()
    {
        // Clears the error from the previous attempt, so a corrected entry stops showing the old
        // message.
        Email.OptionalText = null;
        Email.IsErrored = false;
        // A blank entry is caught before format validation so it gets its own message. Each failed
        // check returns before any navigation.
        if (String.IsNullOrWhiteSpace(Email.Text))
        {
            Email.OptionalText = AppText.Get("ResetSecurityQuestions_EmailRequired");
            Email.IsErrored = true;
            return;
        }

        if (!Validator.Instance.Email.IsValid(Email.Text))
        {
            Email.OptionalText = AppText.Get("Label_InvalidEmail");
            Email.IsErrored = true;
            return;
        }

        await ShowActivityIndicator(async () =>
        {
            await Task.Delay(2000);
            NavController.SwitchPage(new ResetSecurityQuestionsConfirmation(Email.Text));
        });
    }

    private void OnCancelClicked()
    {
        NavController.SwitchPage(new AccountLoginNew());
    }
}
