/*
 * Refill payment step where the user must tick a delivery-understanding checkbox before
 * continuing. Continue records the answer on the shared RefillPaymentModel and navigates to
 * whatever page GetNextPage returns. Back passes this page's id and the model to BackBtnClicked.
 */
using System;
using TorvaNia.Base;
using TorvaNia.Base.Models;
using TorvaNia.Shared.Controllers;
using TorvaNia.Shared.i18n;
using TorvaNia.Shared.UIControls;
using static TorvaNia.Shared.Controllers.RefillPaymentsController;

namespace TorvaNia.Shared.Views;

public partial class RefillConfirmDelivery : BasePage
{
    /// <summary>
    /// Passed with Data to BackBtnClicked when going back.
    /// </summary>
    RefillPaymentPages pageId = RefillPaymentPages.ConfirmDelivery;
    public RefillPaymentModel Data { get; set; }
    public RefillConfirmDelivery(RefillPaymentModel data)
    {
        Data = data;
        InitializeComponent();
        this.BindingContext = this;
        this.Content.BindingContext = this;
        this.TitleBar.TitleBarText = AppResources.Get("RefillConfirmDelivery_Title");
        LoadBottomButtons(new TabbedButtonsModel {
            Button2Text = AppText.Get("Btn_Continue"),
            TopBarColor = (Color)Application.Current.Resources["HomeCItemSeparatorColor"],
            RightButtonClicked = async () => await OnContinueClicked()
        }, true);
    }

    protected override async Task<bool> OnBackActionAsync() {
        await ShowActivityIndicator(async () => await BackBtnClicked(pageId, Data));
        return true;
    }

    async Task OnContinueClicked() {
        // An unchecked box stops here with an alert, so Data is left unchanged and the step is not
        // marked finished.
        if (!UnderstandDeliveryCheckbox.Checked) {
            await ShowAlertAsync("Error", "Please check the box to indicate that you understand that your order will not be delivered until payment is received.", AppText.Get("Btn_OK"));
            return;
        }
        // The guard above has passed, so this always stores true.
        Data.ConfirmDeliveryUnderstanding = UnderstandDeliveryCheckbox.Checked;
        // Set before GetNextPage runs, so that call receives Data with this flag already true.
        Data.IsFinishedConfirmDelivery = true;
        await ShowActivityIndicator(async () => NavController.SwitchPage(await GetNextPage(Data), true));
    }
}
