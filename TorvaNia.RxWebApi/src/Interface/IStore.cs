/*
 * Contract for store calls: one store by id, lists by lookup criteria or zip code, pickup times,
 * address geocoding to GPS, store messages and fulfillment configuration.
 */
using TorvaNia.Base.Models.BaseModels;
using TorvaNia.Base.Models.StoreModels;
using System.Threading.Tasks;

namespace TorvaNia.RxWebApi.Interface
{
    public interface IStore
    {
        Task<ApiResponse<CompanyStore>> GetStoreByID(StoreInfo info);
        /// <summary>
        /// GetStores and GetStoresByZip take the same StoreLookupInfo and both return arrays. Which
        /// fields each one reads is left to the implementation.
        /// </summary>
        Task<ApiResponse<CompanyStore[]>> GetStores(StoreLookupInfo info);
        Task<ApiResponse<CompanyStore[]>> GetStoresByZip(StoreLookupInfo info);
        Task<ApiResponse<CompanyStorePickupInfo>> GetStorePickupTimes(StorePickupInfo info);
        Task<ApiResponse<GPS>> GetForwardGeocode(AddressInfo info);
        Task<ApiResponse<CompanyStoreMessageResult>> GetStoreMessages(StoreMessageInfo info);
        Task<ApiResponse<CompanyStoreMessageResult>> GetStoreMessagesByID(StoreMessageInfo info);

        Task<ApiResponse<System.Collections.Generic.List<LANREROStoreFulfillmentConfig>>> LANREROGetStoreFulfillmentConfig(StoreInfo info);
    }
}
