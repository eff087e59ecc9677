/*
 * Enumerates three add-patient page identifiers, whose implicit values run 0, 1 and 2 in declared
 * order.
 */
using Microsoft.Extensions.DependencyInjection;
using TorvaNia.Base;

namespace TorvaNia.Shared.Controllers
{
    public enum AddPatientPages
    {
        AddPatientInfo,
        RequestVerification,
        EnterVerification,
    }
}
