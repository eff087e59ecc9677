/*
 * Posts store lookups, pickup times, geocoding, store messages and fulfillment config to the Rx
 * web API. Each call serializes its request object to JSON and sends it to its "Store/..."
 * endpoint through SendPostAsync. Only the two store-list calls change the result: on success they
 * run ParseMetaData, which fills each store's vcFilters from the "filters" key of its JSON
 * metadata. Every other call returns the API response as it came back.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using TorvaNia.Base.Models.BaseModels;
using TorvaNia.Base.Models.StoreModels;
using TorvaNia.RxWebApi.Api;
using TorvaNia.RxWebApi.Interface;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace TorvaNia.RxWebApi
{
    /// <inheritdoc />
    public class Store : BaseApi, IStore
    {
        /// <inheritdoc />
        public Store(string baseUrl, System.Net.Http.HttpClient httpClient) : base(baseUrl, httpClient) { }

        /// <inheritdoc />
        public async Task<ApiResponse<CompanyStore>> GetStoreByID(StoreInfo info)
        {
            return await SendPostAsync<CompanyStore>("Store/GetStoreByID", JsonConvert.SerializeObject(info));
        }

        //MetaData is a json string. We're checking for the filters.
        public void ParseMetaData(CompanyStore[] stores)
        {
            foreach (CompanyStore c in stores)
            {
                // Stores with no metadata, or whose vcFilters is already set, are skipped, so
                // running this twice on the same array changes nothing.
                if (!string.IsNullOrEmpty(c.vcMetaData) && string.IsNullOrEmpty(c.vcFilters))
                {
                    // Metadata that is not a JSON object, or a "filters" value that is null or
                    // cannot be read as a string, throws here and is swallowed. That store keeps
                    // its vcFilters, and the loop goes on to the next one.
                    try
                    {
                        JObject jObject = JObject.Parse(c.vcMetaData);
                        // The key match ignores case, so "Filters" and "FILTERS" are read too.
                        if (jObject.TryGetValue("filters", StringComparison.OrdinalIgnoreCase, out JToken value))
                        {
                            // Lowercased so that filter comparisons do not depend on the stored
                            // case, e.g. "Vaccines" becomes "vaccines".
                            c.vcFilters = value.Value<string>().ToLower();
                        }
                    }
                    catch (Exception) { }
                }
            }
        }

        /// <inheritdoc />
        public async Task<ApiResponse<CompanyStore[]>> GetStores(StoreLookupInfo info)
        {
            var response = await SendPostAsync<CompanyStore[]>("Store/GetStores", JsonConvert.SerializeObject(info));
            // Metadata is parsed only on success; a failed response is returned with its data
            // untouched.
            if (response.success)
            {
                ParseMetaData(response.data);
            }
            return response;
        }

        /// <inheritdoc />
        public async Task<ApiResponse<CompanyStore[]>> GetStoresByZip(StoreLookupInfo info)
        {
            var response = await SendPostAsync<CompanyStore[]>("Store/GetStoresByZip", JsonConvert.SerializeObject(info));
            // Same post-processing as GetStores, so stores found by zip carry vcFilters too.
            if (response.success)
            {
                ParseMetaData(response.data);
            }
            return response;
        }

        /// <inheritdoc />
        public async Task<ApiResponse<CompanyStorePickupInfo>> GetStorePickupTimes(StorePickupInfo info)
        {
            return await SendPostAsync<CompanyStorePickupInfo>("Store/GetStorePickupTimes", JsonConvert.SerializeObject(info));
        }

        /// <inheritdoc />
        public async Task<ApiResponse<GPS>> GetForwardGeocode(AddressInfo info)
        {
            return await SendPostAsync<GPS>("Store/GetForwardGeocode", JsonConvert.SerializeObject(info));
        }

        /// <inheritdoc />
        public async Task<ApiResponse<CompanyStoreMessageResult>> GetStoreMessages(StoreMessageInfo info)
        {
            return await SendPostAsync<CompanyStoreMessageResult>("Store/GetStoreMessages", JsonConvert.SerializeObject(info));
        }

        /// <inheritdoc />
        public async Task<ApiResponse<CompanyStoreMessageResult>> GetStoreMessagesByID(StoreMessageInfo info)
        {
            return await SendPostAsync<CompanyStoreMessageResult>("Store/GetStoreMessagesByID", JsonConvert.SerializeObject(info));
        }

        /// <inheritdoc />
        public async Task<ApiResponse<List<LANREROStoreFulfillmentConfig>>> LANREROGetStoreFulfillmentConfig(StoreInfo info)
        {
            return await SendPostAsync<List<LANREROStoreFulfillmentConfig>>("Store/LANREROGetStoreFulfillmentConfig", JsonConvert.SerializeObject(info));
        }
    }
}
