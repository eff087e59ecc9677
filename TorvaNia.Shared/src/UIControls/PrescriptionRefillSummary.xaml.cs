/*
 * A summary control for a prescription refill order shows a fee row, a subtotal and a total, with
 * prescriptions grouped by patient. Four bindable properties drive it: the fulfillment method, the
 * patient profiles, whether costs are shown, and the store's fee configuration. Each
 * property-changed handler calls LayoutPage, which rebuilds the fee title, fee amount, fee row
 * visibility and totals from the current values. A profiles change skips this when the new value
 * is null. Because every call reads all four properties again, they can be set in any order.
 */
using System.Collections;
using CommunityToolkit.Maui.Views;
using TorvaNia.Base.Models;
using TorvaNia.Base.Models.PatientModels;
using TorvaNia.Shared.i18n;
using TorvaNia.Shared.Services;

namespace TorvaNia.Shared.UIControls;

public partial class PrescriptionRefillSummary
{
    public static readonly BindableProperty FulfillmentMethodProperty = BindableProperty.Create(propertyName: nameof(FulfillmentMethod), returnType: typeof(RefillFulfillmentMethod), declaringType: typeof(PrescriptionRefillSummary), propertyChanged: OnFulfillmentMethodPropertyChanged);
    public static readonly BindableProperty PatientProfilesProperty = BindableProperty.Create(propertyName: nameof(PatientProfiles), returnType: typeof(IEnumerable<PatientProfile>), declaringType: typeof(PrescriptionRefillExpander), propertyChanged: OnPatientProfilesPropertyChanged);
    /// <summary>
    /// The default is false, so the fee row stays hidden until ShowCosts is set to true.
    /// </summary>
    public static readonly BindableProperty ShowCostsProperty = BindableProperty.Create(nameof(ShowCosts), typeof(bool), typeof(PrescriptionRefillSummary), false, propertyChanged: OnShowCostPropertyChanged);
    public static readonly BindableProperty StoreFulfillmentConfigProperty = BindableProperty.Create(propertyName: nameof(StoreFulfillmentConfig), returnType: typeof(StoreFulfillmentConfig), declaringType: typeof(PrescriptionRefillSummary), propertyChanged: OnStoreFulfillmentConfigPropertyChanged);

    public PrescriptionRefillSummary()
    {
        InitializeComponent();
    }

    public RefillFulfillmentMethod FulfillmentMethod
    {
        get => (RefillFulfillmentMethod)GetValue(FulfillmentMethodProperty);
        set => SetValue(FulfillmentMethodProperty, value);
    }
    
    /// <summary>
    /// LayoutPage sums the patientPay string of each profile into the subtotal.
    /// </summary>
    public IEnumerable<PatientProfile> PatientProfiles
    {
        get => (IEnumerable<PatientProfile>)GetValue(PatientProfilesProperty);
        set => SetValue(PatientProfilesProperty, value);
    }
    
    public bool ShowCosts
    {
        get => (bool)GetValue(ShowCostsProperty);
        set => SetValue(ShowCostsProperty, value);
    }

    public StoreFulfillmentConfig StoreFulfillmentConfig
    {
        get => (StoreFulfillmentConfig)GetValue(StoreFulfillmentConfigProperty);
        set => SetValue(StoreFulfillmentConfigProperty, value);
    }
    
    private static void OnFulfillmentMethodPropertyChanged(BindableObject bindable, object oldValue,
        object newValue)
    {
        if (bindable is PrescriptionRefillSummary prescriptionRefillSummary)
            prescriptionRefillSummary.LayoutPage();
    }
    
    private static void OnPatientProfilesPropertyChanged(BindableObject bindable, object oldValue,
        object newValue)
    {
        // A null new value skips both the grouping and LayoutPage, so the previous items and
        // totals stay on screen.
        if (bindable is PrescriptionRefillSummary prescriptionRefillSummary && newValue != null)
        {
            // Groups profiles by patientGuid, and each group takes its name from its first
            // profile. For example, three profiles for two patients give two entries. Item
            // templates see the members firstName, lastName and patientProfiles. The query is lazy
            // and runs when the layout enumerates it.
            var patientGroup = prescriptionRefillSummary.PatientProfiles.GroupBy(x => x.patientGuid)
                    .Select(x => new
                        { firstName = x.FirstOrDefault()?.vcPatientFirstName, 
                            lastName = x.FirstOrDefault()?.vcPatientLastName, patientProfiles = x.AsEnumerable() })
                ;
            
            BindableLayout.SetItemsSource(prescriptionRefillSummary.PrescriptionsLayout,
                patientGroup);

            prescriptionRefillSummary.LayoutPage();
        }
    }
    
    private static void OnShowCostPropertyChanged(BindableObject bindable, object oldValue,
        object newValue)
    {
        if (bindable is PrescriptionRefillSummary prescriptionRefillSummary)
            prescriptionRefillSummary.LayoutPage();
    }
    
    private static void OnStoreFulfillmentConfigPropertyChanged(BindableObject bindable, object oldValue,
        object newValue)
    {
        if (bindable is PrescriptionRefillSummary prescriptionRefillSummary)
            prescriptionRefillSummary.LayoutPage();
    }
    
    /// <summary>
    /// LayoutPage recomputes everything from the current property values, so repeated calls give
    /// the same result.
    /// </summary>
    private void LayoutPage()
    {
        // Instore and any unlisted method leave FeeTitleLabel with whatever title it had before.
        switch (FulfillmentMethod)
        {
            case RefillFulfillmentMethod.SameDayDelivery: FeeTitleLabel.Text = AppResources.Get("PaymentReviewOrder_DeliveryFee");
                break;
            case RefillFulfillmentMethod.USPSShipping: FeeTitleLabel.Text = AppResources.Get("PaymentReviewOrder_ShippingFee");
                break;
            case RefillFulfillmentMethod.Curbside: FeeTitleLabel.Text = AppResources.Get("PaymentReviewOrder_CurbsidePickupFee");
                break;
            case RefillFulfillmentMethod.Locker: FeeTitleLabel.Text = AppResources.Get("PaymentReviewOrder_LockerFee");
                break;
        }

        // The fee stays 0 when no config is set or the method matches no case. FeeCostLabel then
        // keeps its earlier text.
        var fee = 0.0M;
        if (StoreFulfillmentConfig != null)
        {
            switch (FulfillmentMethod)
            {
                case RefillFulfillmentMethod.SameDayDelivery:
                    fee = StoreFulfillmentConfig.SameDayCustomerFee;
                    // The "C2" format uses the current culture's currency symbol and two decimals,
                    // so 5 shows as 5.00 in that currency.
                    FeeCostLabel.Text = StoreFulfillmentConfig.SameDayCustomerFee.ToString("C2");
                    break;
                case RefillFulfillmentMethod.USPSShipping:
                    fee = StoreFulfillmentConfig.TwoThreeDayUSPSCustomerFee;
                    FeeCostLabel.Text = StoreFulfillmentConfig.TwoThreeDayUSPSCustomerFee.ToString("C2");
                    break;
                case RefillFulfillmentMethod.Curbside:
                    fee = StoreFulfillmentConfig.CurbsideCustomerFee;
                    FeeCostLabel.Text = StoreFulfillmentConfig.CurbsideCustomerFee.ToString("C2");
                    break;
                case RefillFulfillmentMethod.Locker:
                    fee = StoreFulfillmentConfig.LockerPickupFee;
                    FeeCostLabel.Text = StoreFulfillmentConfig.LockerPickupFee.ToString("C2");
                    break;
            }
        }

        // The row shows only when costs are enabled and the method is not Instore. Either
        // condition alone hides it.
        FeeSectionLayout.IsVisible = ShowCosts && FulfillmentMethod != RefillFulfillmentMethod.Instore;

        if (PatientProfiles != null)
        {
            double patientFeesTotal = 0.0;
            foreach (var prescription in PatientProfiles)
            {
                // A patientPay value that cannot be parsed under the current culture adds nothing
                // to the total, and no error is raised.
                if (double.TryParse(prescription.patientPay, out double patientPay))
                {
                    patientFeesTotal += patientPay;
                }
            }
            
            // The fee is added whenever a config is set, even when the fee row is hidden. With
            // prescriptions of 12.50 and 7.25 and a 5.00 delivery fee, the total is 24.75. Instore
            // matches no fee case, so it adds 0.
            patientFeesTotal += (double)fee;

            // The subtotal and the total show the same sum. The total is prefixed with the literal
            // text "Total:".
            SubtotalCostLabel.Text = patientFeesTotal.ToString("C2");
            ActualTotalLabel.Text = $"Total: {patientFeesTotal.ToString("C2")}";
        }
    }
}
