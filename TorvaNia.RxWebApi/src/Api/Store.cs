/*
 * Wraps the server's store endpoints: store lookup by search, ID or zip code, pickup times,
 * forward and reverse geocoding, and store messages. Each call serializes its argument to JSON and
 * posts it under a "Store/..." path through the inherited SendPostAsync. The two list lookups,
 * GetStores and GetStoresByZip, then post-process a successful result with ParseMetaData. That
 * step fills each store's vcFilters from a "filters" entry inside its vcMetaData JSON and changes
 * the returned objects in place. Single-store and other results are returned as received.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using TorvaNia.Common.ApiModels;
using TorvaNia.RxWebApi.Interface;
using System;

namespace TorvaNia.RxWebApi.Api
{
    public class Store : BaseApi, IStore
    {
        public Store(string baseUrl, System.Net.Http.HttpClient httpClient) : base(baseUrl, httpClient)
        {

        }

        public async System.Threading.Tasks.Task<ApiResponse<CompanyStore>> GetStore(StoreInfo info)
        {
            var response = await SendPostAsync<CompanyStore>("Store/GetStore", JsonConvert.SerializeObject(info));
            return response;
        }

        public async System.Threading.Tasks.Task<ApiResponse<CompanyStore>> GetStoreByID(StoreInfo info)
        {
            var response = await SendPostAsync<CompanyStore>("Store/GetStoreByID", JsonConvert.SerializeObject(info));
            return response;
        }

        /// <summary>
        /// Fills vcFilters from the metadata JSON for each store in the array. For example,
        /// vcMetaData {"Filters":"DriveThru"} gives vcFilters "drivethru".
        /// </summary>
        public void ParseMetaData(CompanyStore[] stores)
        {
            foreach (CompanyStore store in stores)
            {
                // Only stores that have metadata and no filter value yet are touched, so an
                // existing vcFilters is never overwritten.
                if (!String.IsNullOrEmpty(store.vcMetaData) && String.IsNullOrEmpty(store.vcFilters))
                {
                    // The empty catch means malformed JSON, or a filters value that is null or
                    // cannot be read as a string, leaves that store's vcFilters unchanged and
                    // moves on to the next store.
                    try
                    {
                        JObject metadata = JObject.Parse(store.vcMetaData);

                        // The key is matched regardless of case, so "filters", "Filters" and
                        // "FILTERS" are all accepted.
                        if (metadata.TryGetValue("filters", StringComparison.OrdinalIgnoreCase, out JToken? filters))
                        {
                            // The value is lowercased, so stored filters are always lowercase
                            // whatever case the metadata used.
                            store.vcFilters = filters.Value<string>()!.ToLower();
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
            }
        }
        public async System.Threading.Tasks.Task<ApiResponse<CompanyStore[]>> GetStores(StoreLookupInfo info)
        {
            var response = await SendPostAsync<CompanyStore[]>("Store/GetStores", JsonConvert.SerializeObject(info));
            // Metadata is parsed only on success; a failed response is returned with its data
            // untouched.
            if (response.success)
                ParseMetaData(response.data);

            return response;
        }
        public async System.Threading.Tasks.Task<ApiResponse<CompanyStore[]>> GetStoresByZip(StoreLookupInfo info)
        {
            var response = await SendPostAsync<CompanyStore[]>("Store/GetStoresByZip", JsonConvert.SerializeObject(info));
            // This is the same post-processing as GetStores, so stores found by zip code get the
            // same vcFilters values.
            if (response.success)
                ParseMetaData(response.data);

            return response;
        }
        public async System.Threading.Tasks.Task<ApiResponse<CompanyStorePickupInfo>> GetStorePickupTimes(StorePickupInfo info)
        {
            var response = await SendPostAsync<CompanyStorePickupInfo>("Store/GetStorePickupTimes", JsonConvert.SerializeObject(info));
            return response;
        }
        public async System.Threading.Tasks.Task<ApiResponse<GPS>> GetForwardGeocode(AddressInfo info)
        {
            var response = await SendPostAsync<GPS>("Store/GetForwardGeocode", JsonConvert.SerializeObject(info));
            return response;
        }
        public async System.Threading.Tasks.Task<ApiResponse<string>> GetReverseGeocode(GPSInfo info)
        {
            var response = await SendPostAsync<string>("Store/GetReverseGeocode", JsonConvert.SerializeObject(info));
            return response;
        }

        public async System.Threading.Tasks.Task<ApiResponse<CompanyStoreMessageResult>> GetStoreMessages(StoreMessageInfo info)
        {
            var response = await SendPostAsync<CompanyStoreMessageResult>("Store/GetStoreMessages", JsonConvert.SerializeObject(info));
            return response;
        }

        public async System.Threading.Tasks.Task<ApiResponse<CompanyStoreMessageResult>> GetStoreMessagesByID(StoreMessageInfo info)
        {
            var response = await SendPostAsync<CompanyStoreMessageResult>("Store/GetStoreMessagesByID", JsonConvert.SerializeObject(info));
            return response;
        }
    }
}
