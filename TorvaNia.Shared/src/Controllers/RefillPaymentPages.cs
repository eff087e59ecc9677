/*
 * Enumerates five refill payment page identifiers, implicitly numbered 0 through 4 in declared
 * order.
 */
using Microsoft.Extensions.DependencyInjection;
using TorvaNia.Base;

namespace TorvaNia.Shared.Controllers
{
    public enum RefillPaymentPages
    {
        SelectRefillType,
        SelectFullfillmentType,
        ConfirmDelivery,
        SelectPickupTime,
        ReviewRefill,
    }

}
