/*
 * Collects card details on a page, checks them locally, turns them into a token through the pay
 * service, and then saves the tokenized card to the user's wallet. Saving runs in this order:
 * OnSaveClicked, ResetErrors, ValidateFields, TokenizeCardAsync, then
 * OnTokenizationSuccessfulAsync. Whether Data.PaymentsModel is set decides the flow for Back,
 * Cancel and after a successful save. A set model hands navigation to PaymentsController, and a
 * null model goes through WalletController. The Cancel and Save buttons are wired each time
 * OnPageRefreshed runs.
 */
using TorvaNia.Base.Helpers;
using TorvaNia.Base.Models;
using TorvaNia.Base.Models.BaseModels;
using TorvaNia.Base.Models.PaymentsModels;
using TorvaNia.Shared.Controllers;
using TorvaNia.Shared.i18n;
using TorvaNia.Shared.Services;
using TorvaNia.Shared.Services.Interfaces;
using TorvaNia.Shared.UIControls;

namespace TorvaNia.Shared.Views;

public partial class AddACard : BasePage
{
    /// <summary>
    /// The expression-bodied property resolves the service again on every access, so no instance is
    /// cached on the page.
    /// </summary>
    private static IPayService payService => ServiceHelper.GetService<IPayService>();

    public AddACard(WalletModel data)
    {
        Data = data;

        // In the payments flow, the model records this page as current before the view is built.
        if (Data.PaymentsModel != null)
        {
            Data.PaymentsModel.CurrentPage = Base.Models.PaymentPages.AddAPayment;
        }

        InitializeComponent();

        // With no existing payment methods, the default checkbox is disabled and its label hidden,
        // but its Checked value is still read when saving.
        if (Data.PaymentMethodResponses.Count <= 0)
        {
            SetAsDefault.IsEnabled = false;
            DefaulCheckboxLabel.IsVisible = false;
        }        
    }

    protected override async Task<bool> OnBackActionAsync()
    {
        // Returns true only after the wrapped navigation has finished.
        await ShowActivityIndicator(async () =>
        {
            if (Data.PaymentsModel != null)
            {
                await PaymentsController.BackBtnClicked(Data.PaymentsModel);
            }
            else
            {
                NavController.SwitchPage(await WalletController.Validate(false));
            }
        });
        return true;
    }

    public WalletModel Data { get; set; }

    protected override void OnPageRefreshed()
    {
        base.OnPageRefreshed();
        BindingContext = this;

        // The content is bound as well as the page, so the XAML controls resolve against this
        // page.
        Content.BindingContext = this;

        TitleBar.TitleBarText = AppResources.Get("AddACard_Title");

        // The left button cancels and the right button saves, each through its own async handler.
        LoadBottomButtons(new TabbedButtonsModel
        {
            Button1Text = AppText.Get("Btn_Cancel"),
            Button2Text = AppText.Get("Btn_Save"),
            TopBarColor = (Color)Application.Current.Resources["HomeCItemSeparatorColor"],

            LeftButtonClicked = async () => await OnCancelClicked(),
            RightButtonClicked = async () => await OnSaveClicked()
        }, true);
    }

    private async Task OnCancelClicked()
    {
        var dialogResult = await ShowDialog(AppText.Get("AbandonWarning_Title"), 
            AppText.Get("AbandonWarning_FinishAddingCard"), AppText.Get("AbandonWarning_YesLeave"), 
            AppText.Get("AbandonWarning_Nevermind"), TextAlignment.Center, true);
            
        // The page is left only when the user confirms the abandon dialog, and the wallet flow
        // then picks the next page.
        if(dialogResult)
        {
            await ShowActivityIndicator(async ()=>
                NavController.SwitchPage(await WalletController.Validate(false)));
        }
    }    

    /// <summary>
    /// ValidateFields only sets error flags and never clears them, so this must run first, or flags
    /// from an earlier attempt would block the save.
    /// </summary>
    private void ResetErrors()
    {
        CardNumberEntry.OptionalText = null;
        CardNumberEntry.IsErrored = false;
        ExpirationEntry.IsErrored = false;
        CvvEntry.IsErrored = false;
        ZipCodeEntry.OptionalText = null;
        ZipCodeEntry.IsErrored = false;
        ErrorBox.Text = null;
        ErrorBox.IsVisible = false;
    }

    /// <summary>
    /// Returns true when any field is in error, so the caller stops on true. Every check runs, so
    /// all bad fields are marked at once. Expiration and CVV only turn red and get no message.
    /// </summary>
    private bool ValidateFields()
    {
        if (string.IsNullOrWhiteSpace(CardNumberEntry.Text))
        {
            CardNumberEntry.OptionalText = AppResources.Get("AddACard_CardNumberRequired");
            CardNumberEntry.IsErrored = true;
        }
        else if (!Validator.Instance.CreditCardNumberValidator.IsValid(
            Validator.Instance.CreditCardNumberValidator.Clean(CardNumberEntry.Text)))
        {
            // The number is cleaned before validation, so the text as typed is not what gets
            // checked.
            CardNumberEntry.OptionalText = AppResources.Get("AddACard_CardNumberInvalid");
            CardNumberEntry.IsErrored = true;
        }

        if (string.IsNullOrWhiteSpace(ExpirationEntry.Text) || !Validator.Instance.CreditCardExpirationDateValidator.IsValid(
            ExpirationEntry.Text))
        {
            ExpirationEntry.IsErrored = true;
        }

        if (string.IsNullOrWhiteSpace(CvvEntry.Text) || !Validator.Instance.CreditCardCvvValidator.IsValid(
            Validator.Instance.CreditCardCvvValidator.Clean(CvvEntry.Text)))
        {
            CvvEntry.IsErrored = true;
        }

        if (string.IsNullOrWhiteSpace(ZipCodeEntry.Text))
        {
            ZipCodeEntry.OptionalText = AppResources.Get("AddACard_ZipCodeRequired");
            ZipCodeEntry.IsErrored = true;
        }
        else if (!Validator.Instance.ZipCode.IsValid(ZipCodeEntry.Text))
        {
            ZipCodeEntry.OptionalText = AppText.Get("Label_InvalidZipCode");
            ZipCodeEntry.IsErrored = true;
        }

        // This reads the flags set above, and it is only correct because ResetErrors has cleared
        // them.
        return CardNumberEntry.IsErrored || ExpirationEntry.IsErrored 
            || CvvEntry.IsErrored || ZipCodeEntry.IsErrored;
    }

    private async Task OnSaveClicked()
    {
        ResetErrors();

        if (ValidateFields())
        {
            return;
        }

        await ShowActivityIndicator(async () =>
        {
            // For "04/27" the parts are month "04" and year "27".
            var expirationParts = ExpirationEntry.Text.Split('/');
            var expMonth = expirationParts[0];
            var expYear = expirationParts[1];

            // Only spaces are removed from the card number, so "4111 1111" is sent as "41111111".
            // CVV and ZIP code are sent as typed.
            TokenizeCardResult tokenResult = await payService.TokenizeCardAsync(new TokenizeCardRequest()
            {
                CardNumber = CardNumberEntry.Text.Replace(" ", string.Empty),
                ExpirationMonth = expMonth,
                ExpirationYear = expYear,
                Cvv = CvvEntry.Text,
                ZipCode = ZipCodeEntry.Text
            });

            // A null TokenizedCard means tokenization failed, and the service's message goes to
            // the error box.
            if (tokenResult.TokenizedCard != null)
            {
                await OnTokenizationSuccessfulAsync(tokenResult.TokenizedCard);
            }
            else
            {
                OnTokenizationError(tokenResult.ErrorMessage);
            }
        }, null, true);
    }    

    private async Task OnTokenizationSuccessfulAsync(TokenizedCard tokenizedCard)
    {
        // The checkbox states are read before the activity indicator starts.
        bool isFsaHsaChecked = IsFsaHsa.Checked;
        bool isSetAsDefaultChecked = SetAsDefault.Checked;

        // Only the last four digits, the card type and the nonce leave the page. The full card
        // number does not. The two flags are sent as the string form of SafeConvert.ToInt.
        Data.LANREROPaymentMethodInfo = new LANREROPaymentMethodInfo()
        {
            cardNo = tokenizedCard.LastFour,
            cardProvider = tokenizedCard.CardType,
            idUserToken = AccountController.UserID,
            nickName = NickNameEntry.Text,
            paymentMethodNonce = tokenizedCard.Nonce,
            isHsaFsa = SafeConvert.ToInt(isFsaHsaChecked).ToString(),
            isDefault = SafeConvert.ToInt(isSetAsDefaultChecked).ToString()
        };

        await ShowActivityIndicator(async () =>
        {
            ApiResponse<string> response = await WalletController.AddNewPaymentMethodAsync(Data.LANREROPaymentMethodInfo);

            if (response.error)
            {
                // Error code -122 shows an alert and then logs out to the page returned by Logout.
                if(response.errorCode == -122)
                {
                    await ShowAlertAsync("Error", response.errorMessage);
                    NavController.SwitchPage(AccountController.Logout(false, false));
                }
                else
                {
                    ErrorBox.Text = response.errorMessage;
                    ErrorBox.IsVisible = true;

                    // The indicator is hidden so the user can fix the input and save again.
                    HideActivityIndicator();
                }

                return;
            }

            // The pending card is cleared only after the service accepts it, so a failed save
            // keeps LANREROPaymentMethodInfo for another attempt.
            Data.IsAddingCard = false;
            Data.LANREROPaymentMethodInfo = null;

            if (Data.PaymentsModel != null)
            {
                // The indicator is hidden so the alert can show, then shown again while the next
                // payments page loads.
                HideActivityIndicator();
                await ShowAlertAsync("Card Added", "Your card was saved to your wallet");
                await ShowActivityIndicator(async () =>
                {
                    NavController.SwitchPage(await PaymentsController.GoNextPage(Data.PaymentsModel), true);
                });
            }
            else
            {
                // The wallet flow goes straight to the next wallet page with no confirmation
                // alert.
                NavController.SwitchPage(await WalletController.GoNextPage(Data), true);
            }
        });
    }

    private void OnTokenizationError(string message)
    {
        // This uses the same error box as wallet save errors, and the next save hides it through
        // ResetErrors.
        ErrorBox.Text = message;
        ErrorBox.IsVisible = true;
    }
}
