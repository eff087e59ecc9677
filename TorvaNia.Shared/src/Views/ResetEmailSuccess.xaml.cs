/*
 * Confirmation page shown after a reset email is sent: it keeps the reset model it was given, sets
 * the title and sent-to label on every refresh, and opens a new login page from its button.
 */
using System;
using TorvaNia.Base;
using TorvaNia.Base.Models;
using TorvaNia.Shared.Controllers;
using TorvaNia.Shared.i18n;

namespace TorvaNia.Shared.Views;
public partial class ResetEmailSuccess : BasePage
{
    private ResetPasswordModel data;

    public ResetEmailSuccess( ResetPasswordModel data )
    {
        this.data = data;
        InitializeComponent();
    }

    protected override void OnPageRefreshed()
    {
        base.OnPageRefreshed();

        Content.BindingContext = this;
        this.CanNavigateBackward(false);

        TitleBar.TitleBarText = AppResources.Get("ResetEmail_Title");

        // Show the email address we sent to (prefer the masked one, fall back to what the user typed)
        var emailDisplay = string.IsNullOrWhiteSpace(data.MaskedEmail) ? data.Username : data.MaskedEmail;
        // If MaskedEmail is blank or whitespace, Username fills the localized format string
        // instead.
        EmailAddressLabel.Text = string.Format(AppText.Get("ResetEmail_SentTo"), emailDisplay);
    }

    private void OnBackToSignInClicked(object sender, EventArgs e)
    {
        // Opens a new login page instead of going back, since backward navigation was turned off
        // on refresh.
        NavController.SwitchPage(new AccountLoginNew(), false, 1);
    }
}
