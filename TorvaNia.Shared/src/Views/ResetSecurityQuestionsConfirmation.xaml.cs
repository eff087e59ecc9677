/*
 * Confirmation page for a security-questions reset that exposes the given email for binding and
 * returns the user to sign-in.
 */
using TorvaNia.Shared.Controllers;

namespace TorvaNia.Shared.Views;

public partial class ResetSecurityQuestionsConfirmation : BasePage
{
    public ResetSecurityQuestionsConfirmation(string email)
    {
        InitializeComponent();
        Email = email;
    }

    public string Email { get; set; }

    protected override void OnPageRefreshed()
    {
        base.OnPageRefreshed();

        // Rebinding on each refresh lets the content's bindings, such as Email, resolve against
        // this page.
        Content.BindingContext = this;
        TitleBar.TitleBarText = i18n.AppResources.Get("ResetSecurityQuestionsConfirmation_Title");
    }

    private void OnBackToSignInClicked(object sender, EventArgs e)
    {
        // A fresh login page is created on every click.
        NavController.SwitchPage(new AccountLoginNew(), false, 1);
    }
}
