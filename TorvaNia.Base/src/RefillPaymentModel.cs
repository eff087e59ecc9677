/*
 * Holds the state of a refill flow that includes fulfillment and delivery choices: step flags,
 * refill options, the patient and their profiles, the current and new store, the pickup time, the
 * refill and fulfillment types, the Rx numbers to submit, and the validation result or error text.
 */
namespace TorvaNia.Base.Models;

using System;
using System.Collections.Generic;
using TorvaNia.Base.Models.AccountModels;
using TorvaNia.Base.Models.PatientModels;
using TorvaNia.Base.Models.RefillModels;
using TorvaNia.Base.Models.StoreModels;

public class RefillPaymentModel
{
	public bool IsFinishedRefillType {get;set;}
	public bool IsFinishedRefillFullfillment {get;set;}
	public bool IsFinishedConfirmDelivery {get;set;}
	public bool IsFinishedPickupTime {get;set;}
	public bool HasSubmittedRefill {get;set;}
	public bool DoctorAuth {get;set;}
	public bool AutoRefill {get;set;}
	public bool bFromBatchRefill {get;set;}
	public bool bTreatAsTransfer {get;set;}
	public bool IsNewRefillStore { get; set; }
	public bool ConfirmDeliveryUnderstanding {get;set;}


	public List<PatientProfile> PatientProfiles { get; set; }
	public AccountPatient AccountPatient {get;set;}
	public CompanyStore SelectedStore { get; set; }
	public CompanyStore NewRefillStore { get; set; }
	public DateTime PickupDateTime { get; set; }
	public RefillType RefillType { get; set; }
	public RefillFullfillmentType RefillFullfillmentType { get; set; }
	/// <summary>
	/// This class does not fill PrescriptionsToSubmit from PatientProfiles. It is a separate list
	/// that callers must set.
	/// </summary>
	public List<RxNumberInfo> PrescriptionsToSubmit { get; set; }
	public string RefillResultError {get;set;}

	public ValidateRefillResultInfo ValidateResult { get;set; }
}
