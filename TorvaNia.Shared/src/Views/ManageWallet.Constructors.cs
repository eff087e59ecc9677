/*
 * Builds the wallet page from a WalletModel. It stores the model and, when a payment flow is
 * attached, records this page as that flow's current page. It wraps each payment method response
 * in a selectable copy for binding and adds a Continue bottom button that runs the continue
 * handler.
 */
using System;
using System.Collections.ObjectModel;
using TorvaNia.Base.Models;
using TorvaNia.Base.Models.PaymentsModels;
using TorvaNia.Shared.i18n;
using TorvaNia.Shared.UIControls;

namespace TorvaNia.Shared.Views;

public partial class ManageWallet : BasePage
{
    public ObservableCollection<SelectablePaymentMethodResponse> PaymentMethods { get; private set; } = new();

    public ManageWallet(WalletModel data)
    {
        Data = data;
        if (Data.PaymentsModel != null)
        {
            data.PaymentsModel.CurrentPage = PaymentPages.ManageWallet;
        }

        // Filled before InitializeComponent, so the collection already holds every method when the
        // page's markup is built.
        data.PaymentMethodResponses.ForEach(x => PaymentMethods.Add(new SelectablePaymentMethodResponse(x)));

        InitializeComponent();

        TabbedButtonsModel buttons = new TabbedButtonsModel()
        {
            Button2Text = AppResources.Get("Btn_Continue"),
            RightButtonClicked = async () => await OnContinueClicked()
        };

        LoadBottomButtons(buttons, false);
    }
}
