/*
 * Handles the wallet page's user actions. In a payment flow, tapping a card selects at most one
 * method and shows or hides the bottom buttons, and Continue writes that choice into the flow.
 * Setting a default card calls WalletController and, on success, moves to the next wallet page. On
 * failure it either alerts and logs out or shows the message inline. Back returns to the payment
 * flow when one exists, otherwise home.
 */
using System.Windows.Input;
using TorvaNia.Base.Models;
using TorvaNia.Base.Models.BaseModels;
using TorvaNia.Base.Models.PaymentsModels;
using TorvaNia.Shared.Controllers;
using TorvaNia.Shared.i18n;
using TorvaNia.Shared.UIControls;

namespace TorvaNia.Shared.Views;

public partial class ManageWallet
{
    private ICommand setAsDefaultCommand;
    private PaymentMethodResponse selectedPaymentMethod;

    public WalletModel Data { get; set; }
    /// <summary>
    /// Created on first read and cached, so every later read returns the same command instance.
    /// </summary>
    public ICommand SetAsDefaultCommand => setAsDefaultCommand ?? (setAsDefaultCommand = new Command<PaymentMethodResponse>(async card => await SetAsDefaultAsync(card)));

    public PaymentMethodResponse SelectedPaymentMethod
    {
        get
        {
            return selectedPaymentMethod;
        }
        set
        {
            selectedPaymentMethod = value;
            OnPropertyChanged(nameof(SelectedPaymentMethod));
        }
    }

    protected override void OnPageRefreshed()
    {
        base.OnPageRefreshed();
        // Set on both the page and its Content on every refresh.
        BindingContext = this;
        Content.BindingContext = this;
        TitleBar.TitleBarText = AppResources.Get("ManageWallet_Title");
    }

    protected override async Task<bool> OnBackActionAsync()
    {
        await ShowActivityIndicator(async () =>
        {
            if (Data.PaymentsModel != null)
            {
                await PaymentsController.BackBtnClicked(Data.PaymentsModel);
            }
            else
            {
                NavController.GoHome();
            }
        }, null, false);

        // Always returns true once the back navigation has run.
        return true;
    }

    private async Task SetAsDefaultAsync(PaymentMethodResponse card)
    {
        await ShowActivityIndicator(async () =>
        {
            ApiResponse<string> response = await WalletController.SetDefaultPaymentMethodAsync(new()
            {
                cardNo = card.cardNo,
                cardProvider = card.cardType,
                idUserToken = WalletController.UserID,
            });

            if (response.error)
            {
                // Error code -122 shows an alert, then switches to the page returned by logout.
                // Any other error is shown in ErrorBox and the user stays on this page.
                if (response.errorCode == -122)
                {
                    await ShowAlertAsync("Error", response.errorMessage);
                    NavController.SwitchPage(AccountController.Logout(false, false), false);
                }
                else
                {
                    ErrorBox.Text = response.errorMessage;
                    ErrorBox.IsVisible = true;
                }

                // Stops here on any error, so navigation only happens after a successful update.
                return;
            }

            NavController.SwitchPage(await WalletController.GoNextPage(Data));
        }, null, true);
    }

    private async void OnAddCardClicked(object sender, System.EventArgs e)
    {
        // The flag is set before WalletController picks the next page, which receives this same
        // Data.
        Data.IsAddingCard = true;
        NavController.SwitchPage(await WalletController.GoNextPage(Data));
    }

    private async void OnItemSelected(object sender, System.EventArgs e)
    {
        // Selection only applies inside a payment flow. Outside one, taps do nothing.
        if (Data.PaymentsModel == null)
        {
            return;
        }

        CardWalletView cardWalletView = sender as CardWalletView;
        if (cardWalletView != null)
        {
            // Expired cards can't be selected.
            if (cardWalletView.CardInfo.IsExpired)
            {
                return;
            }

            // The toggle is computed before everything is cleared. Tapping the already selected
            // card gives false, so no card stays selected and the buttons hide. Tapping another
            // card selects only that one.
            bool isSelected = !cardWalletView.CardInfo.IsSelected;

            foreach (SelectablePaymentMethodResponse x in PaymentMethods)
            {
                x.IsSelected = false;
            }

            if (isSelected)
            {
                PaymentMethods.FirstOrDefault(x => x.tokenNo == cardWalletView.CardInfo.tokenNo).IsSelected = isSelected;
                await ShowBottomButtonsAsync();
            }
            else
            {
                await HideBottomButtonsAsync();
            }
        }
    }

    private async Task OnContinueClicked()
    {
        await ShowActivityIndicator(async () =>
        {
            // Takes the selected method, or null if none is selected.
            Data.PaymentsModel.PaymentMethod = PaymentMethods.FirstOrDefault(x => x.IsSelected);
            Data.PaymentsModel.IsChangingPaymentMethod = false;
            NavController.SwitchPage(await PaymentsController.GoNextPage(Data.PaymentsModel));
        }, null, false);
    }
}
