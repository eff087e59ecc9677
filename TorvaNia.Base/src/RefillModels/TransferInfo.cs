/*
 * Flat transfer request for store iDstStoreID, holding patient name, birth date and phones,
 * transfer flags, one Rx number, an image given as MIME type plus string, and bTransferAll.
 */
using System;

namespace TorvaNia.Base.Models.RefillModels
{
    public class TransferInfo
    {
        public int iDstStoreID { get; set; }
        public string nvcFirstname { get; set; }
        public string nvcLastname { get; set; }
        public DateTime dtDateOfBirth { get; set; }
        public string vcPatientPhone { get; set; }
        public string vcStorePhone { get; set; }
        public int iTransferFlags { get; set; }
        public string vcRxNumber { get; set; }
        public string vcTransferImageMimeType { get; set; }
        public string vcTransferImageString { get; set; }
        public bool bTransferAll { get; set; }
    }
}
