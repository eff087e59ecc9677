/*
 * Describes one store with its address, phone and fax numbers, optional offer and API numbers,
 * coordinates, custom fields, a filter string and per-locale detail entries. StoreLocatorModel and
 * TransferModel hold these for both store lists and selections.
 */
namespace TorvaNia.Base.Models.StoreModels
{
    public class CompanyStore
    {
        public int iStoreID { get; set; }

        public string vcCompanyStoreID { get; set; }
        public string nvcStoreName { get; set; }
        public int? iOfferID { get; set; }
        public string nvcAddress1 { get; set; }
        public string nvcAddress2 { get; set; }
        public string nvcCity { get; set; }
        public string nvcState { get; set; }
        public string vcZip { get; set; }
        /// <summary>
        /// Coordinates and distance are nullable, so a store without a location keeps null instead
        /// of zero.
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
        public int? iStoreAPI { get; set; }
        public string vcMetaData { get; set; }
        public int? alternateStoreID { get; set; }
        public string vcCustom1 { get; set; }
        public string vcCustom2 { get; set; }
        public string vcFilters { get; set; }
        public CompanyStoreDetail[] Details { get; set; }
    }

    /// <summary>
    /// One text entry for a store, tagged with a locale and a sort order number; every numeric
    /// field is nullable.
    /// </summary>
    public class CompanyStoreDetail
    {
        public int? iStoreID { get; set; }
        public int? iDetailsID { get; set; }
        public int? iSortOrder { get; set; }
        public string vcLocale { get; set; }
        public string nvcTitle { get; set; }
        public string nvcDescription { get; set; }
    }
}
