/*
 * Holds the email passed to the constructor, binds the page content to itself on each refresh and
 * sets the localized title; the button handler switches to a new AccountLoginNew page.
 */
using CommunityToolkit.Maui.Extensions;
using TorvaNia.Shared.Controllers;
using TorvaNia.Shared.i18n;

namespace TorvaNia.Shared.Views;

// Xaml Page
public partial class ResetPinConfirmation : BasePage
{
    public ResetPinConfirmation(string email)
    {
        InitializeComponent();

        Email = email;
    }
    public string Email { get; set; }

    protected override void OnPageRefreshed()
    {
        base.OnPageRefreshed();

        // Binding the content to the page itself lets the markup bind to Email.
        Content.BindingContext = this;
        TitleBar.TitleBarText = AppResources.Get("ResetPinConfirmation_Title");
    }

    private void OnBackToSignInClicked(object sender, EventArgs e)
    {
        NavController.SwitchPage(new AccountLoginNew(), false, 1);
    }
}
