/*
 * Holds an optional store ID plus a locale string.
 */
namespace TorvaNia.Base.Models.StoreModels
{
    public class StoreMessageInfo
    {
        public int? iStoreID { get; set; }
        public string vcLocale { get; set; }
    }
}
