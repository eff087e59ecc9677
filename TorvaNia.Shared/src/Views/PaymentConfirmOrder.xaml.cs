/*
 * Shows the confirmation screen for a placed order, built from the PaymentsModel given to the
 * constructor. The constructor stores the model, builds the XAML, turns off backward navigation
 * and fills the labels from the model's fulfillment method. Each page refresh rebinds the page and
 * its content to this instance and sets the localized title.
 */
using TorvaNia.Base.Models;
using TorvaNia.Shared.Controllers;
using TorvaNia.Shared.Extensions;
using Text = TorvaNia.Shared.i18n;

namespace TorvaNia.Shared.Views;

public partial class PaymentConfirmOrder : BasePage
{
    public PaymentsModel Data { get; set; }

    public PaymentConfirmOrder(PaymentsModel data)
    {
        // Data must be set before SetLabels runs, since the switch reads it; a null model throws
        // there.
        Data = data;
        InitializeComponent();

        CanNavigateBackward(false);

        SetLabels();
    }

    protected override void OnPageRefreshed()
    {
        base.OnPageRefreshed();

        BindingContext = this;
        // Content is bound as well as the page, so bindings inside it resolve against this page
        // and its Data.
        Content.BindingContext = this;

        TitleBar.TitleBarText = Text.AppResources.Get("PaymentConfirmOrder_Title");
    }

    void OnBackToHomeClicked(object sender, EventArgs e)
    {
        NavController.GoHome();
    }

    void SetLabels()
    {
        // A method not listed here leaves PickupMethodLabel and DeliveryTypeLabel empty. The issue
        // labels are filled only for Locker, because the XAML shows that block only for lockers.
        switch (Data.RefillFulfillmentMethod)
        {
            case RefillFulfillmentMethod.Instore:
                PickupMethodLabel.Text = Text.AppResources.Get("PaymentReviewOrder_InStore");

                break;
            case RefillFulfillmentMethod.Curbside:
                PickupMethodLabel.Text = Text.AppResources.Get("PaymentReviewOrder_Curbside");

                break;
            case RefillFulfillmentMethod.Locker:
                PickupMethodLabel.Text = Text.AppResources.Get("PaymentReviewOrder_Locker");

                PickupIssuesOneLabel.Text = string.Format(Text.AppResources.Get("PaymentConfirmOrder_HavingIssuesOne"), Text.AppResources.Get("DisplayName"));
                // HomeController.CompanyInfo must already be loaded when a locker order reaches
                // this page.
                PickupIssuesTwoLabel.Text = string.Format(Text.AppResources.Get("PaymentConfirmOrder_HavingIssuesTwo"), HomeController.CompanyInfo.supportNumberRaw.ToPhoneNumber());

                break;
            case RefillFulfillmentMethod.SameDayDelivery:
                PickupMethodLabel.Text = Text.AppResources.Get("PaymentReviewOrder_SameDayDelivery");
                // Only the two delivery methods set this heading, naming a delivery address here
                // and a shipping address below.
                DeliveryTypeLabel.Text = Text.AppResources.Get("PaymentReviewOrder_DeliveryAddress");

                break;
            case RefillFulfillmentMethod.USPSShipping:
                PickupMethodLabel.Text = Text.AppResources.Get("PaymentReviewOrder_USPSShipping");
                DeliveryTypeLabel.Text = Text.AppResources.Get("PaymentReviewOrder_ShippingAddress");
                break;
        }
    }
}
