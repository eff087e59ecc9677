/*
 * Transfer request shaped like TransferInfo, but it names the Rx as vcOriginatingRxNumber and
 * keeps the raw image bytes beside the serialized fields.
 */
using Newtonsoft.Json;
using System;

namespace TorvaNia.Base.Models.RefillModels
{
    public class TransferInfoWithImage
    {

        public int iDstStoreID { get; set; }

        public string nvcFirstname { get; set; }
        public string nvcLastname { get; set; }
        public DateTime dtDateOfBirth { get; set; }
        public string vcPatientPhone { get; set; }
        public string vcStorePhone { get; set; }
        public int iTransferFlags { get; set; }

        public string vcTransferImageMimeType { get; set; }
        public string vcTransferImageString { get; set; }

        public string vcOriginatingRxNumber { get; set; }
        public bool bTransferAll { get; set; }




        /// <summary>
        /// JsonIgnore keeps the bytes and HasTransferImage out of Newtonsoft output, so only the
        /// string image field is serialized; HasTransferImage is false for a null or zero-length
        /// array.
        /// </summary>
        [JsonIgnore] public byte[] bTransferImage { get; set; }
        [JsonIgnore] public bool HasTransferImage => bTransferImage != null && bTransferImage.Length > 0;
    }
}
