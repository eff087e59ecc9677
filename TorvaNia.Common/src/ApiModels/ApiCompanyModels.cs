/*
 * Plain data shapes for store records, store detail entries, pickup times, coordinates and store
 * messages, plus a bit-flag feature mask and a page-type enum. None of the types hold logic. A
 * store record can carry an array of detail entries, and each entry has its own store ID, locale
 * and sort order.
 */
using System;

namespace TorvaNia.Common.ApiModels
{
    public class MedsyncCompanyStore
    {
        public int iStoreID { get; set; }
        public string nvcStoreName { get; set; }
        public string nvcAddress1 { get; set; }
        public string nvcAddress2 { get; set; }
        public string nvcCity { get; set; }
        public string nvcState { get; set; }
        public string vcZip { get; set; }
        /// <summary>
        /// These values are nullable, so a store with no known position or no computed distance
        /// holds null instead of zero.
        /// </summary>
        public double? fLatitude { get; set; }
        public double? fLongitude { get; set; }
        public double? fDistance { get; set; }
        public string vcLookupPhone { get; set; }
        public string vcStorePhone { get; set; }
        public string vcStoreFax { get; set; }
        public string vcPharmacyPhone { get; set; }
        public string vcPharmacyFax { get; set; }
        public string vcPhotoPhone { get; set; }
        public string vcPhotoFax { get; set; }
        public bool bAllowScan { get; set; }
        public bool bAllowScanning { get; set; }
        public int? iStoreAPI { get; set; }
        public string vcMetaData { get; set; }
        public int? alternateStoreID { get; set; }
        public string vcCustom2 { get; set; }
        public CompanyStoreDetail[] Details { get; set; }
    }

    public class CompanyStoreDetail
    {
        public int? iStoreID { get; set; }
        public int? iDetailsID { get; set; }
        public int? iSortOrder { get; set; }
        public string vcLocale { get; set; }
        public string nvcTitle { get; set; }
        public string nvcDescription { get; set; }
    }

    public class CompanyStorePickupInfo
    {
        /// <summary>
        /// This is not nullable, so if it is never set it holds DateTime.MinValue, not null.
        /// </summary>
        public DateTime PreferredTime { get; set; }
        public DateTime[] PickupTimes { get; set; }
    }

    public class GPS
    {
        /// <summary>
        /// These are floats, which keep about seven significant digits, so they are less precise
        /// than the double coordinates on the store record.
        /// </summary>
        public float lng { get; set; }
        public float lat { get; set; }
    }

    public class StoreMessageInfo
    {
        public int? iStoreID { get; set; }
        public string vcLocale { get; set; }
    }

    public class CompanyStoreMessageResult
    {
        public int messageType;
        public string messageTypeDesc;
        public string messageHeader;
        public string messageBody;
        public int allowRefills;
    }

    /// <summary>
    /// Each member is its own power of two, so features combine with bitwise OR and are tested with
    /// AND or HasFlag; for example RxTransfer | AutoRefill is 5, and None (0) means no feature is
    /// set.
    /// </summary>
    [Flags]
    public enum FeatureMask : int
    {
        None = 0,
        RxTransfer = 1,
        RxAccount = 2,
        AutoRefill = 4,
        RefillPickupTime = 8,
        Grocery = 16,
        Offers = 32,
        HomeDelivery = 64,
        DisableWebUI = 128
    }
    public enum PageType
    {
        Mobile = 0,
        WebDesktop = 1,
        WebMobile = 2,
        MobileSmall = 3
    }
}
