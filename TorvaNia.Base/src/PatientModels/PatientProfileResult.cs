/*
 * Data shapes for patient sessions, PIN validation, drug image and imprint details, and
 * per-prescription profile rows. Wrapper types pair lists of those rows with an integer pharmacy
 * system value. PatientProfile uses int members for yes/no states, and its one computed member
 * combines two of them. Guid members default to Guid.Empty, and non-nullable DateTime members
 * default to DateTime.MinValue, when never set.
 */
using System;
using System.Collections.Generic;

namespace TorvaNia.Base.Models.PatientModels
{
    /// <summary>
    /// Three tokens, for user, patient and session. Each stays Guid.Empty until set, since the
    /// empty constructor assigns nothing.
    /// </summary>
    public class AccountPatientInfo
    {
        public Guid idUserToken;
        public Guid idPatientToken;
        public Guid idSessionToken;

        public AccountPatientInfo()
        {
        }
    }

    public class ValidateInfo
    {
        /// <summary>
        /// A field, unlike the other members here, which are properties.
        /// </summary>
        public Guid idUserToken;
        public Guid idPatientToken { get; set; }
        public string vcPIN { get; set; }
        public bool optInToSMS { get; set; }
        public bool isShowSMSCheckbox { get; set; }

        public ValidateInfo()
        {
        }
    }

    public class NDCInfoResults
    {
        public string ImageFileName;
        public string ImageStorageLocation;
        public string ImagePartialURL;
        public string TextValue;
        public string PropertyDescription;
        public string ImprintSide1;
        public string ImprintSide2;
    }

    public class PatientProfile
    {
        public Guid patientGuid { get; set; }
        public string facilityID { get; set; }
        public string facilityIDType { get; set; }
        public string rxStatusCode { get; set; }
        public string rxStatus { get; set; }
        public DateTime expires { get; set; }
        /// <summary>
        /// Refill counts are strings, so arithmetic on them needs parsing first.
        /// </summary>
        public string refillsAuthorized { get; set; }
        public string refillsRemaining { get; set; }
        /// <summary>
        /// These int members carry yes/no states. IsShowPaymentComplete below treats any nonzero
        /// value as true.
        /// </summary>
        public int isRefillable { get; set; }
        public int isReadyAndWaiting { get; set; }
        public int isInProgress { get; set; }
        public int isAutofill { get; set; }
        public decimal writtenQuantity { get; set; }
        public int writtenDaysSupply { get; set; }
        public string txNum { get; set; }
        public string txStatusCode { get; set; }
        public string txStatus { get; set; }
        public DateTime lastFilled { get; set; }
        public decimal lastFillQuantity { get; set; }
        public int lastFillDaysSupply { get; set; }
        public DateTime lastFillPromiseTime { get; set; }
        /// <summary>
        /// The only nullable date here: lastSold can be null, while the other dates fall back to
        /// DateTime.MinValue.
        /// </summary>
        public DateTime? lastSold { get; set; }
        public DateTime nextFillDate { get; set; }
        public string sigText { get; set; }
        public string drugName { get; set; }
        public string linkedToRX { get; set; }
        public string drugClass { get; set; }
        public string drugDiseaseCode { get; set; }
        public string writtenNDC { get; set; }
        public string writtenGPI { get; set; }
        public string dispensedNDC { get; set; }
        public string dispensedGPI { get; set; }
        public string patientPay { get; set; }
        public int syncEnrolled { get; set; }
        public int syncEligible { get; set; }
        public string prescriberFullName { get; set; }
        public string prescriberLastName { get; set; }
        public string prescriberFirstName { get; set; }
        public string prescriberPhone { get; set; }
        public string prescriberFax { get; set; }
        public string prescriberAddress { get; set; }
        public string prescriberCity { get; set; }
        public string prescriberState { get; set; }
        public string prescriberZip { get; set; }
        public string thirdPartyPayor { get; set; }
        public string metaData { get;  set; }

        public int iStoreID { get; set; }
        public string vcPharmacyPhone { get; set; }
        public string nvcAddress1 { get; set; }
        public string nvcAddress2 { get; set; }
        public string nvcCity { get; set; }
        public string nvcState { get; set; }
        public string vcZip { get; set; }

        public string imageUrl { get; set; }
        public string vcPatientFirstName { get; set; }
        public string vcPatientLastName { get; set; }
        public string rxStatusDetail { get; set; }

        public string rxStatusMessage { get; set; }

        /// <summary>
        /// A public field among properties, so data binding and other readers that use only
        /// properties will not see it.
        /// </summary>
        public string rxNum;

        public int isPaymentComplete { get; set; }
        /// <summary>
        /// Read-only. Convert.ToBoolean(int) is true for any nonzero int, so this is true only when
        /// both isPaymentComplete and isReadyAndWaiting are nonzero. For example, 1 and 0 gives
        /// false, while 2 and 1 gives true.
        /// </summary>
        public bool IsShowPaymentComplete
        {
            get
            {
                return   System.Convert.ToBoolean(isPaymentComplete) && System.Convert.ToBoolean(isReadyAndWaiting);
            }
        }
        public int isDeliveryAvailable { get; set; }
    }

    /// <summary>
    /// Fields, so each list is null until assigned rather than empty.
    /// </summary>
    public class PatientProfileResult
    {
        public List<PatientProfile> PatientProfile;
        public List<PatientProfileHistory> PatientHistory;
        public int PharmacySystem;
    }

    /// <summary>
    /// Same shape as PatientProfileResult, but with one list of vaccine rows in place of the
    /// profile and history lists.
    /// </summary>
    public class VaccinePatientResult
    {
        public List<VaccinePatientProfile> VaccinePatientProfile;
        public int PharmacySystem;
    }
}
