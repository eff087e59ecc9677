/*
 * Collects the fields of an add-patient form and turns them into an AddPatientInfo. Callers check
 * the required text fields with HasRequiredInfo before calling ToPatientInfo.
 */
using System;
using TorvaNia.Base.Models.AccountModels;
using TorvaNia.Base.Models.StoreModels;

namespace TorvaNia.Base.Models;

public class AddPatientModel
{
    public string FirstName { get; set; }
    public string LastName { get; set; }
    public string Nickname { get; set; }
    public DateTime DOB { get; set; }
    public string RxNumber { get; set; }
    public string Password { get; set; }
    public CompanyStore SelectedStore { get; set; }

    /// <summary>
    /// Nickname, DOB and SelectedStore are not checked here.
    /// </summary>
    public bool HasRequiredInfo()
    {
        return !string.IsNullOrEmpty(FirstName) &&
        !string.IsNullOrEmpty(LastName) &&
        !string.IsNullOrEmpty(RxNumber) &&
        !string.IsNullOrEmpty(Password);        
    }

    /// <summary>
    /// SelectedStore must be set first, because its iStoreID is read directly and a null store
    /// throws NullReferenceException.
    /// </summary>
    public AddPatientInfo ToPatientInfo()
    {
        return new AddPatientInfo
        {
            firstname = FirstName,
            lastname = LastName,
            nickname = Nickname,
            dob = DOB,
            rx = RxNumber,
            iStoreID = SelectedStore.iStoreID,
            password = Password
        };
    }
}
