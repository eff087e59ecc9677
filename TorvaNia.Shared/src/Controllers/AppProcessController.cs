/*
 * Defines login kinds and login actions, plus a controller contract that maps an AppProcess to the
 * next MAUI Page asynchronously.
 */
using TorvaNia.Base.Models;
using System.Threading.Tasks;

namespace TorvaNia.Shared.Controllers
{
    public enum LoginType
    {
        Email,
        PIN,
        Biometric
    }

    public enum LoginAction
    {
        Standard,
        NewRxHasWallet,
        OldRxHasWallet,
    }

    public interface IAppProcessController
    {
        Task<Microsoft.Maui.Controls.Page> GetNextPage(AppProcess process);
    }
}
