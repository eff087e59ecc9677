/*
 * Payment flow page identifiers, numbered 0 to 7 in declaration order, with PayForPrescriptions as
 * 0.
 */
namespace TorvaNia.Base.Models
{
    public enum PaymentPages
    {
        PayForPrescriptions,
        FulfillmentMethod,
        PaymentReviewOrder,
        AddAPayment,
        ManageWallet,
        PatientPrescriptions,
        UpdateDeliveryAddress,
        PickupTime
    }
}
