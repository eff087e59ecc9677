/*
 * Holds the state of a multi-step add-patient flow: the entered details, the chosen store, flags
 * for each step, and the patient and verification results. It also builds a LANREROAddPatientInfo
 * from the entered details.
 */
using System;
using TorvaNia.Base.Models.AccountModels;
using TorvaNia.Base.Models.PatientModels;
using TorvaNia.Base.Models.StoreModels;

namespace TorvaNia.Base.Models;

public class LANREROAddPatientModel
{
    public string FirstName { get; set; }
    public string LastName { get; set; }
    public DateTime DOB { get; set; }
    public string RxNumber { get; set; }
    public int iStoreID { get; set; }
    public CompanyStore SelectedStore { get; set; }
    public string Password { get; set; }
    public bool FromPatientProfile { get; set; }
    public bool IsPatientInfoEntered { get; set; }
    public bool IsVerificationRequested { get; set; }
    public bool IsVerificationEntered { get; set; }

    public AccountPatient PatientInfo { get; set; }
    public ValidateInfo VerificationInfo { get; set; }

    /// <summary>
    /// Unlike AddPatientModel, this check does not require Password. Only the two names and the Rx
    /// number must be non-empty.
    /// </summary>
    public bool HasRequiredInfo()
    {
        return !string.IsNullOrEmpty(FirstName) &&
               !string.IsNullOrEmpty(LastName) &&
               !string.IsNullOrEmpty(RxNumber);
    }

    /// <summary>
    /// iStoreID is read from SelectedStore, not from the iStoreID property, so SelectedStore must
    /// be non-null. Password is not copied.
    /// </summary>
    public LANREROAddPatientInfo ToPatientInfo()
    {
        return new LANREROAddPatientInfo()
        {
            firstname = FirstName,
            lastname = LastName,
            dob = DOB,
            rx = RxNumber,
            iStoreID = SelectedStore.iStoreID
        };
    }
}
