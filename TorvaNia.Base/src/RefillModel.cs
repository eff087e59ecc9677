/*
 * Holds the state of a refill request flow: step flags, store search and selection, Rx numbers,
 * contact details, pickup time, refill options and the validation result or error. TryCast gets it
 * back from an untyped object.
 */
namespace TorvaNia.Base.Models;

using System;
using System.Collections.Generic;
using TorvaNia.Base.Models.ContactModels;
using TorvaNia.Base.Models.RefillModels;
using TorvaNia.Base.Models.StoreModels;

public class RefillModel
{
	public bool IsFinishedSelectStore { get; set; }
	public bool IsFinishedContact { get; set; }
	public bool IsFinishedRxNumber { get; set; }
	public bool IsFinishedPickupTime { get; set; }
	public bool IsFinishedReview { get; set; }
	public bool ShowAutofill { get; set; }
	public bool IsGotSearchAddress { get; set; }
	public bool IsStoreDetails { get; set; }
	public bool IsNewRefillStore { get; set; }
	public CompanyStore selectedStoreForDetails { get; set; }
	public CompanyStore[] currentStoreList { get; set; }
	public List<RxNumberInfo> RxNumbers { get; set; }
    public string SearchLocation { get; set; }
    public CompanyStore SelectedStore { get; set; }
    public CompanyStore NewRefillStore { get; set; }
	public ContactInfo Contact { get; set; }
    public DateTime PickupTime { get; set; }
	public bool DoctorAuth { get; set; }
	public bool AutoRefill { get; set; }
	public bool bFromBatchRefill { get; set; }
	public bool bTreatAsTransfer { get; set; }
	public string RefillResultError {get;set;}

	public ValidateRefillResultInfo ValidateResult { get;set; }



	/// <summary>
	/// If the argument is not a RefillModel, the cast throws InvalidCastException, and the catch
	/// returns a fresh empty model. A null argument casts without error, so null is returned.
	/// </summary>
	public static RefillModel TryCast(object info)
	{
		try
		{
			return (RefillModel)info;
		}
		catch (Exception) {
			return new RefillModel();
		}
	}
}
