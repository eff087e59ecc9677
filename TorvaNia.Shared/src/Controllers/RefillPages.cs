/*
 * Enumerates eleven refill page identifiers with implicit values 0 to 10; inserting a member
 * renumbers every member after it.
 */
using Microsoft.Extensions.DependencyInjection;
using TorvaNia.Base;

namespace TorvaNia.Shared.Controllers
{
    public enum RefillPages
    {
        SelectStore,
        ContactInfo,
        RxNumbers,
        Scanner,
        Autofill,
        PickupTime,
        Review,
        Result,
        Locator,
        StoreList,
        StoreDetail,
    }

}
