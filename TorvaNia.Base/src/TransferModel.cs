/*
 * State for a prescription transfer flow: step-completion flags, store search results and
 * selections, the TransferInfoWithImage being built, search text and contact details.
 */
using TorvaNia.Base.Models.ContactModels;
using TorvaNia.Base.Models.RefillModels;
using TorvaNia.Base.Models.StoreModels;

namespace TorvaNia.Base.Models
{
    public class TransferModel
    {
        public bool IsFinishedSelectStore { get; set; }
        public bool IsFinishedPatientInfo { get; set; }
        public bool IsFinishedOldPharmacyInfo { get; set; }
        public bool IsStoreDetails { get; set; }
        public bool IsStoreSetToFavorite { get; set; }
        public bool IsSubmitted { get; set; }
        public CompanyStore selectedStoreForDetails { get; set; }
        public CompanyStore[] currentStoreList { get; set; }
        public TransferInfoWithImage ImageTransfer { get; set; }
        public string SearchAddress { get; set; }
        public CompanyStore SelectedStore { get; set; }
        public bool TransferAll { get; set; }
        public ContactInfo Contact { get; set; }

        /// <summary>
        /// A TransferModel passes through and any other type falls back to a fresh empty model, but
        /// casting null does not throw, so a null input comes back as null.
        /// </summary>
        public static TransferModel TryCast(object model)
        {
            try
            {
                return (TransferModel)model;
            }
            catch (System.Exception)
            {
                return new TransferModel();
            }
        }
    }
}
