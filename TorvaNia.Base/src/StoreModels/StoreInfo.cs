/*
 * Names a store by its ID, with a locale and a store phone.
 */
namespace TorvaNia.Base.Models.StoreModels
{
    public class StoreInfo
    {
        public string vcLocale { get; set; }
        public string vcStorePhone { get; set; }
        public int iStoreID { get; set; }
    }
}
