/*
 * Decides which page the wallet flow shows and wraps the payment calls of the web API. Validate
 * sends a signed-out user to a login page and a signed-in user to GoNextPage. GoNextPage gets a
 * Braintree client token from the caller's model, from secure storage or from the server, and
 * initializes the pay service with it. It then opens either the add-card page or the wallet page
 * built from the retrieved cards. Services are resolved through ServiceHelper on each property
 * access.
 */
using TorvaNia.Base.Helpers;
using TorvaNia.Base.Models;
using TorvaNia.Base.Models.BaseModels;
using TorvaNia.Base.Models.PaymentsModels;
using TorvaNia.RxWebApi.Interface;
using TorvaNia.Shared.i18n;
using TorvaNia.Shared.Services;
using TorvaNia.Shared.Services.Interfaces;
using TorvaNia.Shared.UIControls;
using System;

namespace TorvaNia.Shared.Controllers
{
    public class WalletController : IAppProcessController
    {
        private static IWebApi WebApi => ServiceHelper.GetService<IWebApi>();
        private static IPayService PayService => ServiceHelper.GetService<IPayService>();

        private static ISecureStorageService SecureStorageService => ServiceHelper.GetService<ISecureStorageService>();
        /// <summary>
        /// Secure storage key for the cached client token, built from the localized brand name.
        /// </summary>
        public static string BraintreeTokenIdentifier => $"{AppText.Get("BrandName")}_braintree_token";
        private static AppConfig appConfig => ServiceHelper.GetAppConfig;
        public static bool IsLoggedIn
        {
            get
            {
                if (AccountController.UserInfo == null)
                {
                    return false;
                }

                // A default Guid equals Guid.Empty, so either check rejects an unset ID.
                if (AccountController.UserID == default || AccountController.UserID == Guid.Empty)
                {
                    return false;
                }

                return true;
            }
        }

        public static Guid UserID
        {
            get
            {
                if (AccountController.UserInfo != null)
                {
                    return AccountController.UserInfo.idUserToken;
                }

                return Guid.Empty;
            }
        }

        public async Task<Page> GetNextPage(AppProcess process)
        {
            // Delegates to Validate whatever process is passed.
            return await WalletController.Validate();
        }

        public async static Task<ContentPage> Validate(bool ToSettings = false)
        {
            // The branches are tried in order: an active session beats biometrics, biometrics beat
            // an expired-session login, and the PIN login is the fallback.
            if (IsLoggedIn)
            {
                return await GoNextPage();
            }
            else if (appConfig.IsBiometricsEnabled && SessionSettings.UseFingerPrint)
            {
                return await AccountController.TryLoginWithBiometrics();
            }
            else if (AccountController.IsSessionExpired)
            {
                return new Views.AccountLoginNew();
            }
            else
            {
                return new Views.AccountLoginPin();
            }
        }

        public async static Task<ContentPage> GoNextPage(WalletModel data = null)
        {
            if (data == null)
            {
                data = new WalletModel();
            }

            // The token comes from the model, then secure storage, then the server; a stored empty
            // string is kept, because only null triggers the server request.
            if (string.IsNullOrWhiteSpace(data.BraintreeClientToken))
            {
                data.BraintreeClientToken = await SecureStorageService.GetAsync(BraintreeTokenIdentifier);
                if (data.BraintreeClientToken == null)
                {
                    data.BraintreeClientToken = await GetBraintreeClientTokenAsync();
                }
            }
            // The add-card page tokenizes through the pay service, set up with this token.
            PayService.Initialize(data.BraintreeClientToken);

            // The add-card path returns before the wallet is fetched, so it relies only on the
            // initialized pay service.
            if (data.IsAddingCard)
            {
                return new Views.AddACard(data);
            }

            var Wallet = await WebApi.Payments.LANRERORetrieveWallet(new LANREROGetWalletInfo() { idUserToken = AccountController.UserID });
            if (Wallet.error)
            {
                throw new UserException(AppResources.Get("CreateAccount_AlertTitle"), Wallet.errorMessage);
            }

            // The default card comes first, then unexpired cards before expired ones, then the
            // rest by nickname ascending.
            data.PaymentMethodResponses = Wallet.data.LANREROCards.OrderByDescending(x => x.isDefault).ThenByDescending(x => !x.IsExpired).ThenBy(x => x.custNickName).ToList();

            // ContainsKey throws if Settings is null; a missing flag leaves
            // HasUnavilablePaymentMethods at its model default.
            var settings = Wallet.data.Settings;
            if (settings.ContainsKey("blnpmttypemessage"))
            {
                data.HasUnavilablePaymentMethods = SafeConvert.ToBool(settings["blnpmttypemessage"]);
            }
            return new Views.ManageWallet(data);
        }

        /// <summary>
        /// These wrappers return the API response unchecked, so callers must inspect its error
        /// flag.
        /// </summary>
        public async static Task<ApiResponse<string>> AddNewPaymentMethodAsync(LANREROPaymentMethodInfo info)
        {
            return await WebApi.Payments.LANREROAddNewPaymentMethod(info);
        }

        public async static Task<string> GetBraintreeClientTokenAsync()
        {
            var data = new LANREROGetWalletInfo() { idUserToken = AccountController.UserID };
            var Response = await WebApi.Payments.LANREROCreateClientToken(data);

            // A failed token request clears the stored user before it raises a UserException with
            // the server's message.
            if (Response.error)
            {
                AccountController.ClearUser(false);
                throw new UserException(AppResources.Get("CreateAccount_AlertTitle"), Response.errorMessage);
            }

            return Response.data;
        }

        public async static Task<ApiResponse<string>> SetDefaultPaymentMethodAsync(LANREROPaymentMethodInfo info)
        {
            return await WebApi.Payments.LANREROSelectDefaultPaymentMethod(info);
        }

        public async static Task<ApiResponse<string>> DeletePaymentMethodAsync(LANREROPaymentMethodInfo info)
        {
            return await WebApi.Payments.LANRERODeletePaymentMethod(info);
        }
    }
}
