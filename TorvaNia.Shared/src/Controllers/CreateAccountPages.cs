/*
 * Enumerates account page identifiers: creation pages take implicit values 0 to 5 and upgrade
 * pages 6 to 11, so reordering members shifts these numbers.
 */
using Microsoft.Extensions.DependencyInjection;
using TorvaNia.Base;

namespace TorvaNia.Shared.Controllers
{
    public enum CreateAccountPages
    {
        CreateAccountEmail,
        CreateAccountDetails,
        CreateAccountPIN,
        CreateAccountQuestions,
        CreateAccountFinal,
        CreateAccountLinkWallet,
        UpgradeNotified,
        UpgradeConfirmEmail,
        UpgradeChangeEmail,
        UpgradePassword,
        UpgradePIN,
        UpgradeQuestions,
    }
}
