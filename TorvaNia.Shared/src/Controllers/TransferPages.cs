/*
 * Enumerates eight transfer page identifiers; values run 0 to 7 in declared order, with Submitted
 * being 7.
 */
using Microsoft.Extensions.DependencyInjection;
using TorvaNia.Base;

namespace TorvaNia.Shared.Controllers
{
    public enum TransferPages
    {
        PatientInfo,
        OldPharmacyInfo,
        PhotoReview,
        StoreSearch,
        StoreList,
        StoreDetail,
        Review,
        Submitted,
    }
}
