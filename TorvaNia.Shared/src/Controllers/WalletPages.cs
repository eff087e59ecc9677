/*
 * Enumerates two wallet page identifiers: ManageWallet is 0 and AddACard is 1.
 */
using Microsoft.Extensions.DependencyInjection;
using TorvaNia.Base;

namespace TorvaNia.Shared.Controllers
{
    public enum WalletPages
    {
        ManageWallet,
        AddACard
    }
}
