/*
 * Carries the state of a prescription payment checkout from page to page: step completion flags,
 * the listed and selected prescriptions, the store, the payment method, the shipping address, the
 * fulfillment config and the pickup time. It also keeps the current, previous and starting pages
 * used for navigation.
 */
namespace TorvaNia.Base.Models;

using System;
using System.Collections.Generic;
using TorvaNia.Base.Models.PatientModels;
using TorvaNia.Base.Models.PaymentsModels;
using TorvaNia.Base.Models.StoreModels;

public class PaymentsModel
{
	public string BraintreeClientToken { get; set; }
	public RefillFulfillmentMethod RefillFulfillmentMethod { get; set; }
	/// <summary>
	/// The IsFinished flags are plain settable booleans, and this class enforces no order between
	/// the steps.
	/// </summary>
	public bool IsFinishedSelectingScripts { get; set; }
	public bool IsFinishedPickupMethod { get; set; }
	public bool IsFinishedPickupTime { get; set; }
	public bool IsFinishedReview { get; set; }
	public bool IsUpdatingShippingAddress { get; set; }
	public StoreFulfillmentConfig StoreFulfillmentConfig { get; set; }
	public List<PatientProfile> PaymentReadyPrecriptions {get;set;}
	public List<PatientProfile> SelectedPrescriptions { get; set; }
	public CompanyStore SelectedStore { get; set; }
	public PaymentMethodResponse PaymentMethod { get; set; }
	public ShippingAddress ShippingAddress { get; set; }
	public bool IsChangingPaymentMethod { get; set; }
	/// <summary>
	/// Callers set CurrentPage and PreviousPage themselves, and nothing here keeps them consistent.
	/// </summary>
	public PaymentPages CurrentPage { get; set; }
	public PaymentPages PreviousPage { get; set; }
	/// <summary>
	/// The page the checkout was started from (PatientPrescriptions for Pay Now); back from the
	/// prescription list returns there.
	/// </summary>
	public PaymentPages StartPage { get; set; }
	public DateTime PickupDateTime { get; set; }
}
