/*
 * Carries a single address string.
 */
namespace TorvaNia.Base.Models.StoreModels
{
    public class AddressInfo
    {
        public string vcAddress { get; set; }
    }
}
