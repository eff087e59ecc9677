/*
 * Enumerates five settings page identifiers, implicitly numbered 0 to 4, with DebugScreen being 4.
 */
using Microsoft.Extensions.DependencyInjection;
using TorvaNia.Base;

namespace TorvaNia.Shared.Controllers
{
    public enum SettingsPages
    {
        SettingsMain,
        PrivacyPolicy,
        TermsOfUse,
        SMSLink,       
        DebugScreen
    }
}
