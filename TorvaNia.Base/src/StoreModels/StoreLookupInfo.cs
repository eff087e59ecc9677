/*
 * Search input for stores, given by locale, coordinates, ZIP code and a filter mask string.
 */
namespace TorvaNia.Base.Models.StoreModels
{
    public class StoreLookupInfo
    {
        public string vcLocale { get; set; }
        public float fLatitude { get; set; }
        public float fLongitude { get; set; }
        public string vcFilterMask { get; set; }
        public string vcZIPCode { get; set; }
    }
}
