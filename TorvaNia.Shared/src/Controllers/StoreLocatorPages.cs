/*
 * Enumerates four store locator page identifiers with implicit values 0 through 3.
 */
using Microsoft.Extensions.DependencyInjection;
using TorvaNia.Base;

namespace TorvaNia.Shared.Controllers
{
    public enum StoreLocatorPages
    {
        StoreSearch,
        StoreList,
        StoreMap,
        StoreDetails,
    }

}
