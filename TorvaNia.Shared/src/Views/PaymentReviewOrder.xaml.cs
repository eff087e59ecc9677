/*
 * Shows the review step of a payment flow and routes the user's choices back through
 * PaymentsController. The constructor keeps the shared PaymentsModel and marks it as being on this
 * page. Each edit or submit handler first sets flags on that model, then asks GoNextPage for the
 * next page and hands it to NavController. A failed submit clears its flag again and shows the
 * error.
 */
using TorvaNia.Shared.Controllers;
using TorvaNia.Shared.i18n;
using TorvaNia.Base.Models;

namespace TorvaNia.Shared.Views;

public partial class PaymentReviewOrder : BasePage
{
    public PaymentReviewOrder(PaymentsModel data)
    {
        // Data has to be assigned before SetLabels runs, because SetLabels reads the fulfillment
        // method from it.
        Data = data;
        Data.CurrentPage = PaymentPages.PaymentReviewOrder;
        InitializeComponent();
        // This runs after InitializeComponent because the labels it writes exist only once the
        // XAML has been loaded.
        SetLabels();
    }

    public PaymentsModel Data { get; set; }

    protected override void OnPageRefreshed()
    {
        base.OnPageRefreshed();
        BindingContext = this;
        // Content gets the page as its binding context as well, so bindings inside it resolve
        // against this page's properties such as Data.
        Content.BindingContext = this;
        TitleBar.TitleBarText = AppResources.Get("PaymentReviewOrder_Title");
    }

    protected override async Task<bool> OnBackActionAsync()
    {
        await ShowActivityIndicator(async () =>
        {
            await PaymentsController.BackBtnClicked(Data);
        });

        // This returns true after awaiting BackBtnClicked, whatever page that call leads to.
        return true;
    }

    private void SetLabels()
    {
        // Only the two delivery methods set DeliveryTypeLabel. Pickup methods leave it as the XAML
        // defines it, and an unmatched value leaves both labels unchanged.
        switch(Data.RefillFulfillmentMethod)
        {
            case RefillFulfillmentMethod.Instore:
                PickupMethodLabel.Text = AppResources.Get("PaymentReviewOrder_InStore");
                break;
            case RefillFulfillmentMethod.Curbside:
                PickupMethodLabel.Text = AppResources.Get("PaymentReviewOrder_Curbside");
                break;
            case RefillFulfillmentMethod.Locker:
                PickupMethodLabel.Text = AppResources.Get("PaymentReviewOrder_Locker");
                break;
            case RefillFulfillmentMethod.SameDayDelivery:
                PickupMethodLabel.Text = AppResources.Get("PaymentReviewOrder_SameDayDelivery");
                DeliveryTypeLabel.Text = AppResources.Get("PaymentReviewOrder_DeliveryAddress");
                break;
            case RefillFulfillmentMethod.USPSShipping:
                PickupMethodLabel.Text = AppResources.Get("PaymentReviewOrder_USPSShipping");
                DeliveryTypeLabel.Text = AppResources.Get("PaymentReviewOrder_ShippingAddress");
                break;
            default:
                return;
        }
    }

    private async void OnEditPickupMethodClicked(object sender, EventArgs e)
    {
        // Setting PreviousPage lets the controller know the edit started from review. Clearing
        // IsFinishedPickupMethod sends the flow back to the pickup step.
        Data.PreviousPage = PaymentPages.PaymentReviewOrder;
        Data.IsFinishedPickupMethod = false;
        NavController.SwitchPage(await PaymentsController.GoNextPage(Data));
    }

    private async void OnEditShippingAddressClicked(object sender, EventArgs e)
    {
        Data.PreviousPage = PaymentPages.PaymentReviewOrder;
        Data.IsUpdatingShippingAddress = true;
        NavController.SwitchPage(await PaymentsController.GoNextPage(Data));
    }

    private async void OnEditPaymentMethodClicked(object sender, EventArgs e)
    {
        await ShowActivityIndicator(async () => {
            Data.IsChangingPaymentMethod = true;
            Data.PreviousPage = PaymentPages.PaymentReviewOrder;
            NavController.SwitchPage(await PaymentsController.GoNextPage(Data));
        });
    }

    private async void OnSubmitPaymentClicked(object sender, EventArgs e)
    {
        PaymentMethodError.IsVisible = false;
        await ShowActivityIndicator(async () =>
        {
            try
            {
                Data.IsFinishedReview = true;
                var newPage = await PaymentsController.GoNextPage(Data);
                NavController.SwitchPage(newPage);
            }
            catch (UserException ex)
            {
                // The flag is reset so the model is not left marked as reviewed after a failed
                // submit. A retry sets it again.
                Data.IsFinishedReview = false;
                await ShowAlertWithIcon(ex.Title, GetPaymentErrorLabel(ex.Message), "Warning_Triangle", AppText.Get("Btn_OK"));
                // The inline error appears only after the alert is dismissed, and each new submit
                // hides it again first.
                PaymentMethodError.IsVisible = true;
            }
        }, null, true);
    }

    private async void OnExitClicked(object sender, EventArgs e)
    {
        var abandonWarning = await ShowDialog(
            AppText.Get("AbandonWarning_Title"),
            AppText.Get("AbandonWarning_FinishPaying"),
            AppText.Get("AbandonWarning_YesLeave"),
            AppText.Get("AbandonWarning_Nevermind"));

        // Only the confirming choice navigates home. Choosing the other option keeps the user on
        // this page.
        if (abandonWarning)
        {
            NavController.GoHome();
        }
    }

    private View GetPaymentErrorLabel(string labelText)
    {
        // The negative vertical margin of -10 pulls the message closer to the alert's neighbouring
        // content.
        return new Label
        {
            Text = labelText,
            Margin = new Thickness(0.0, -10.0),
            Style = (Style)Application.Current.Resources["BodyLabelStyle"],
            HorizontalTextAlignment = TextAlignment.Center,
            HorizontalOptions = LayoutOptions.Center
        };
    }
}
