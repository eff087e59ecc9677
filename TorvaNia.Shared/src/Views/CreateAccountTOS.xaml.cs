/*
 * Drives the terms-of-service step of account creation around a shared CreateAccountModel.
 * Accepting sets the model's acceptance flag and passes the model to AccountController, which
 * returns the next page. Cancel and back both run AccountController.Validate(false) and switch to
 * the page it returns, passing false to SwitchPage. Viewing the terms asks for confirmation before
 * opening the company's URL.
 */
using TorvaNia.Base.Models;
using TorvaNia.Shared.Controllers;
using TorvaNia.Shared.i18n;

namespace TorvaNia.Shared.Views;

public partial class CreateAccountTOS : BasePage
{
    public CreateAccountModel Data { get; set; }

    public CreateAccountTOS(CreateAccountModel data)
    {
        Data = data;
        // Points the content's bindings at this page, so the markup can reach Data.
        Content.BindingContext = this;
        InitializeComponent();
    }

    protected override void OnPageRefreshed()
    {
        base.OnPageRefreshed();

        // Reloaded on every refresh, so the title follows the current AppResources text.
        TitleBar.TitleBarText = AppResources.Get("AccountTOS_Title");
    }

    async void Accept_Clicked(System.Object sender, System.EventArgs e)
    {
        await ShowActivityIndicator(async() =>
        {
            // Set before the model is passed on, so CreateAccountControl receives it already
            // accepted.
            Data.IsAcceptedTOS = true;

            var page = await AccountController.CreateAccountControl(Data);
            NavController.SwitchPage(page);
        });
    }

    async void ViewTerms_Clicked(System.Object sender, System.EventArgs e)
    {
        // With a null or empty URL the tap does nothing and no dialog is shown.
        if (!string.IsNullOrEmpty(HomeController.CompanyInfo.nvcTermsOfServiceURL))
        {
            string title = AppResources.Get("AccountTOS_AlertTitle");
            string message = AppResources.Get("AccountTOS_AlertDialogue");
    
            var goURL = await ShowDialog(title, message, AppResources.Get("Website_Alert_Yes"), AppResources.Get("Website_Alert_No"));

            if (goURL)
            {
                NavController.OpenURL(HomeController.CompanyInfo.nvcTermsOfServiceURL);
            }
        }
    }

    async void Cancel_Clicked(System.Object sender, System.EventArgs e)
    {
        await ShowActivityIndicator(async() =>
        {
            var page = await AccountController.Validate(false);
            NavController.SwitchPage(page, false);
        });
    }

    protected override async Task<bool> OnBackActionAsync()
    {
        await ShowActivityIndicator(async() =>
        {
            var page = await AccountController.Validate(false);
            NavController.SwitchPage(page, false);
        });

        // Reports the back action as handled once the page switch has finished.
        return true;
    }
}
