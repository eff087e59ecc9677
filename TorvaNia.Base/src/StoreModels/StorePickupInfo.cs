/*
 * Holds a store ID with a bSendUTC flag.
 */
namespace TorvaNia.Base.Models.StoreModels
{
    public class StorePickupInfo
    {
        public int iStoreID { get; set; }

        public bool bSendUTC { get; set; }

    }
}
