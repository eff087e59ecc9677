using TorvaNia.Base.Models.AccountModels;

namespace TorvaNia.Shared.Controllers
{
    /// <summary>
    /// The signed-in account, as far as the menus need it. The account flows
    /// (sign-in, sign-out, ...) build on the same partial class.
    /// </summary>
    public static partial class AccountController
    {
        public static UserAccount UserInfo { get; set; }

        public static Guid UserID => UserInfo == null ? Guid.Empty : UserInfo.idUserToken;

        public static bool IsLoggedIn => UserInfo != null && UserID != Guid.Empty;
    }
}
