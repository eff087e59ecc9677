/*
 * Enumerates three password-reset page identifiers with implicit values 0, 1 and 2.
 */
using Microsoft.Extensions.DependencyInjection;
using TorvaNia.Base;

namespace TorvaNia.Shared.Controllers
{
    public enum ResetPasswordPages
    {
        ResetPasswordEmail,
        ResetPasswordInfo,
        ResetPasswordFinal,
    }
}
