/*
 * Shows the page that follows a successful password recovery, with backward navigation turned off,
 * and opens a new login page when the back-to-sign-in button is clicked.
 */
using TorvaNia.Shared.Controllers;
using TorvaNia.Shared.i18n;
using System;

namespace TorvaNia.Shared.Views
{
public partial class PrilalioPasswordRecoverySuccess : BasePage
{
    public PrilalioPasswordRecoverySuccess()
    {
        InitializeComponent();
    }

    protected override void OnPageRefreshed()
    {
        base.OnPageRefreshed();
        // Bindings in the page content resolve against this page's own members.
        Content.BindingContext = this;

        CanNavigateBackward(false);

        TitleBar.TitleBarText = AppResources.Get("PasswordRecoverySuccess_Title");
    }
    private void OnBackToSignInClicked(object sender, EventArgs e)
    {
        // Builds a fresh login page on each click instead of going back.
        NavController.SwitchPage(new AccountLoginNew());
    }
}
}
