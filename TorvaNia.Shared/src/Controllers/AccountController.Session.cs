using TorvaNia.Base.Models.AccountModels;
using TorvaNia.Shared.Views;

namespace TorvaNia.Shared.Controllers
{
    /// <summary>
    /// The signed-in account, as far as the menus need it. The account flows
    /// (sign-in, sign-out, ...) build on the same partial class.
    /// </summary>
    public static partial class AccountController
    {
        private static UserAccount userInfo;

        /// <summary>
        /// Set on sign-in, cleared on sign-out; either way every side menu already built shows
        /// the entries of the new state.
        /// </summary>
        public static UserAccount UserInfo
        {
            get => userInfo;
            set
            {
                userInfo = value;
                foreach (var page in NavController.Navigation?.NavigationStack.OfType<BasePage>() ?? [])
                {
                    page.SideMenu?.UpdateLoggedInStatus();
                }
            }
        }

        public static Guid UserID => UserInfo == null ? Guid.Empty : UserInfo.idUserToken;

        public static bool IsLoggedIn => UserInfo != null && UserID != Guid.Empty;
    }
}
