/*
 * One prescription entry shared by the refill flows. ValidateRefillSubmit and SubmitRefillInfo
 * send lists of it, and ValidateRefillResultInfo and RefillResultInfo return them. Most flags are
 * nullable ints, so a value left out of a payload stays null rather than becoming zero.
 */
namespace TorvaNia.Base.Models.RefillModels
{
    public class RxSetInfo
    {
        public int iKeyID { get; set; }
        public string vcRefillNumber { get; set; }
        public int? iRxEntryMethod { get; set; }
        public int? iDoctorAuthRequested { get; set; }
        public int? iAutoRefillRequested { get; set; }
        public string vcMetadata { get; set; }
        public int? iIsRefillable { get; set; }
        public int? mtmRXInfoResultCode { get; set; }
        public int? mtmRXRefillResultCode { get; set; }
        public int? isDoctorAuthAllowed { get; set; }
        public int? isReadyAndWaiting { get; set; }
        public int? isInProgress { get; set; }
        public string lastName { get; set; }
        public int? rxTransferAllowed { get; set; }
        public int? iAutoFillActive { get; set; }
        public string vcRXRefillDetail { get; set; }
        public string vcRXRefillMessage { get; set; }
        public string vcRXInfoDetail { get; set; }
        public string vcRXInfoMessage { get; set; }

        /// <summary>
        /// The store identifier is kept as text, apart from any numeric store ID.
        /// </summary>
        public string vcCompanyStoreID { get; set; }
    }
}
