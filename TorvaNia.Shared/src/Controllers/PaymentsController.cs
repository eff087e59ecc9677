using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using TorvaNia.Base.Helpers;
using TorvaNia.Base.Models;
using TorvaNia.Base.Models.PatientModels;
using TorvaNia.Base.Models.PaymentsModels;
using TorvaNia.Base.Models.StoreModels;
using TorvaNia.RxWebApi.Interface;
using TorvaNia.Shared.Services;
using TorvaNia.Shared.Services.Interfaces;
using TorvaNia.Shared.ViewModels;
using TorvaNia.Shared.Views;

namespace TorvaNia.Shared.Controllers
{
    /// <summary>
    /// PaymentsController class.
    /// </summary>
    /// <seealso cref="TorvaNia.Shared.Controllers.IAppProcessController" />
    public class PaymentsController : IAppProcessController
    {
        /// <summary>
        /// The api
        /// </summary>
        private static IWebApi WebApi => ServiceHelper.GetService<IWebApi>();

        /// <summary>
        /// Gets the application configuration.
        /// </summary>
        /// <value>
        /// The application configuration.
        /// </value>
        private static AppConfig appConfig => ServiceHelper.GetAppConfig;

        /// <summary>
        /// Payment service for processing payments and managing wallet functionality.
        /// </summary>
        private static IPayService PayService => ServiceHelper.GetService<IPayService>();

        /// <summary>
        /// The user identifier
        /// </summary>
        private static Guid UserID => AccountController.UserInfo != null ? AccountController.UserInfo.idUserToken : Guid.Empty;

        /// <summary>
        /// Gets the session identifier.
        /// </summary>
        /// <value>
        /// The session identifier.
        /// </value>
        private static Guid SessionId => AccountController.UserID != Guid.Empty ? AccountController.UserInfo.idSessionToken : Guid.Empty;

        /// <summary>
        /// Secure storage service.
        /// </summary>
        private static ISecureStorageService SecureStorageService => ServiceHelper.GetService<ISecureStorageService>();

        #region Override

        /// <summary>
        /// Implements ProcessController
        /// Get next view after click next step when checkout
        /// </summary>
        /// <param name="process"></param>
        /// <returns></returns>
        public async Task<Microsoft.Maui.Controls.Page> GetNextPage(AppProcess process)
        {
            return await Validate();
        }

        /// <summary>
        /// Validate if logged correctly outh pin or password
        /// </summary>
        /// <param name="ToSettings"></param>
        /// <returns></returns>
        public static async Task<Microsoft.Maui.Controls.ContentPage> Validate(bool ToSettings = false)
        {
            if (AccountController.IsLoggedIn)
            {
                return await GoNextPage();
            }
            else if (appConfig.IsBiometricsEnabled && SessionSettings.UseFingerPrint)
            {
                return await AccountController.TryLoginWithBiometrics();
            }
            else
            {
                return AccountController.IsSessionExpired ? new AccountLoginNew() : new AccountLoginPin();
            }
        }

        /// <summary>
        /// Gets the next view.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <returns>
        /// Next view related to the passed data.
        /// </returns>
        public static async Task<Microsoft.Maui.Controls.ContentPage> GoNextPage(PaymentsModel data = null)
        {
            // A null model starts a fresh checkout at the first step; every later step returns the
            // same model, so its flags decide which page comes next.
            data ??= new();
            if (string.IsNullOrWhiteSpace(data.BraintreeClientToken))
            {
                // The Braintree client token is read from secure storage first and requested from
                // the wallet only when nothing is stored there.
                data.BraintreeClientToken = await SecureStorageService.GetAsync(WalletController.BraintreeTokenIdentifier);
                data.BraintreeClientToken ??= data.BraintreeClientToken = await WalletController.GetBraintreeClientTokenAsync();
            }
            // The pay service tokenizes cards and collects the device data with this token.
            PayService.Initialize(data.BraintreeClientToken);
            // The checks below run in checkout order: scripts, pickup method, pickup time, review,
            // then submit. Each unfinished flag stops the walk at its page, so keep this order
            // when adding a step.
            if (!data.IsFinishedSelectingScripts)
            {
                // Prescriptions are fetched only when the model has none yet, so coming back to
                // this page keeps the list and selections already loaded.
                if (data.PaymentReadyPrecriptions == null || !data.PaymentReadyPrecriptions.Any())
                {
                    data.PaymentReadyPrecriptions = await LANREROGetPaymentReadyRXs();
                }
                return new PayForPrescriptions(data);
            }
            if (!data.IsFinishedPickupMethod)
            {
                StoreInfo storeInfo = new StoreInfo()
                {
                    iStoreID = data.SelectedStore.iStoreID
                };
                // The first fulfillment config returned is used; an empty result leaves this null.
                data.StoreFulfillmentConfig = (await WebApi.Store.LANREROGetStoreFulfillmentConfig(storeInfo)).data?.FirstOrDefault();

                // If even one selected prescription cannot be delivered, delivery is turned off
                // for the whole order.
                if (data.SelectedPrescriptions.Any(x => !x.isDeliveryAvailable.ToBool()))
                {
                    data.StoreFulfillmentConfig?.DisableDeliveryOptions();
                }

                return new PaymentFulfillmentMethod(data);
            }
            // A pickup time is asked for only when the customer chose locker pickup; other methods
            // go straight on to review.
            if (data.RefillFulfillmentMethod == RefillFulfillmentMethod.Locker && !data.IsFinishedPickupTime)
            {
                var viewModel = new PickupTimeViewModel(data);

                // Pickup info is loaded only when a store is selected; otherwise the view model
                // gets none.
                if (data.SelectedStore != null)
                {
                    var pickupInfo = await RefillController.GetStorePickupInfo(data.SelectedStore);
                    viewModel.SetPickupInfo(pickupInfo);
                }

                return new PaymentPickupTime(viewModel);
            }
            if (!data.IsFinishedReview)
            {
                // Changing the payment method sends the customer to the wallet before any default
                // card is looked up.
                if (data.IsChangingPaymentMethod)
                {
                    return await WalletController.GoNextPage(new WalletModel { BraintreeClientToken = data.BraintreeClientToken, PaymentsModel = data });
                }
                if (data.PaymentMethod is null)
                {
                    // When no card is chosen, the default card that has not expired is used. If
                    // there is none, the wallet opens in add-card mode with an empty card list.
                    var defaultPaymentMethod = await GetDefaultUnexpiredPaymentMethodAsync();
                    if (defaultPaymentMethod is null)
                    {
                        return await WalletController.GoNextPage(new WalletModel { BraintreeClientToken = data.BraintreeClientToken, IsAddingCard = true, PaymentMethodResponses = new List<PaymentMethodResponse>(), PaymentsModel = data });
                    }
                    data.PaymentMethod = defaultPaymentMethod;
                }
                // Both same-day delivery and USPS shipping need a shipping address before review.
                if (data.RefillFulfillmentMethod == RefillFulfillmentMethod.SameDayDelivery || data.RefillFulfillmentMethod == RefillFulfillmentMethod.USPSShipping)
                {
                    if (data.ShippingAddress is null)
                    {
                        var shippingAddresses = await WebApi.Patient.LANREROGetShippingAddress(new AccountPatientInfo() { idUserToken = AccountController.UserID });
                        // With no saved address the customer must enter one; otherwise the first
                        // saved address is used.
                        if (shippingAddresses.data?.FirstOrDefault() is null)
                        {
                            return new PaymentDeliveryAddress(data);
                        }
                        data.ShippingAddress = shippingAddresses.data.First();
                    }
                    if (data.IsUpdatingShippingAddress)
                    {
                        // The flag is cleared before the address page is returned, so the next
                        // pass through here goes on to review instead of reopening this page.
                        data.IsUpdatingShippingAddress = false;
                        return new PaymentDeliveryAddress(data);
                    }
                }
                return new PaymentReviewOrder(data);
            }
            // Reached only after review is finished. A failed payment throws from here, so the
            // confirm page is never built for it.
            await SubmitPaymentAsync(data);
            return new PaymentConfirmOrder(data);
        }

        /// <summary>
        /// Selects the back action based on the page the user is at to go back to the previous page
        /// or cancel the checkout process.
        /// </summary>
        /// <param name="data">The data.</param>
        public static async Task BackBtnClicked(PaymentsModel data)
        {
            // Going back works by resetting the flags of the step being left and walking forward
            // again from the first unfinished step.
            switch (data.CurrentPage)
            {
                case PaymentPages.FulfillmentMethod:
                    if (data.PreviousPage != PaymentPages.PaymentReviewOrder)
                    {
                        data.IsFinishedSelectingScripts = false;
                    }
                    else
                    {
                        // Opened from the review's Edit, back marks the pickup method as finished.
                        data.IsFinishedPickupMethod = true;
                    }
                    break;
                case PaymentPages.PickupTime:
                    data.IsFinishedPickupMethod = false;
                    break;
                case PaymentPages.PaymentReviewOrder:
                    if (data.RefillFulfillmentMethod == RefillFulfillmentMethod.Locker)
                    {
                        data.IsFinishedPickupTime = false;
                    }
                    else
                    {
                        data.IsFinishedPickupMethod = false;
                    }
                    // Left by back, review is no longer the page an Edit returns to.
                    data.PreviousPage = PaymentPages.FulfillmentMethod;
                    break;
                case PaymentPages.ManageWallet:
                    data.IsChangingPaymentMethod = false;
                    break;
                case PaymentPages.UpdateDeliveryAddress:
                    if (data.PreviousPage == PaymentPages.FulfillmentMethod)
                    {
                        data.IsFinishedPickupMethod = false;
                    }
                    else if (data.PreviousPage == PaymentPages.PickupTime)
                    {
                        data.IsFinishedPickupTime = false;
                    }
                    break;
                case PaymentPages.AddAPayment:
                    if (data.PreviousPage == PaymentPages.PickupTime)
                    {
                        data.IsFinishedPickupTime = false;
                    }
                    else if (!data.IsChangingPaymentMethod)
                    {
                        data.IsFinishedPickupMethod = false;
                    }
                    break;
                case PaymentPages.PayForPrescriptions:
                    // The prescriptions and unknown pages leave the checkout and return early, so
                    // they skip the forward walk at the end.
                    if (data.StartPage == PaymentPages.PatientPrescriptions)
                    {
                        NavController.SwitchPage(await AccountController.Validate(false), true, setRootPage: true);
                    }
                    else
                    {
                        NavController.GoHome();
                    }
                    return;
                default:
                    NavController.GoHome();
                    return;
            }
            NavController.SwitchPage(await GoNextPage(data));
        }

        #endregion

        #region payment getters

        /// <summary>
        /// Gets the payment ready p recs.
        /// </summary>
        /// <returns>
        /// The list of prescriptions.
        /// </returns>
        public static async Task<List<PatientProfile>> LANREROGetPaymentReadyRXs()
        {
            var input = new LANREROGetPaymentReadyRXsInfo
            {
                idSessionToken = SessionId,
                idUserToken = UserID
            };
            // Returns the list as the API gives it, which may be null.
            return (await WebApi.Payments.LANREROGetPaymentReadyRXs(input)).data;
        }

        /// <summary>
        /// Gets the information about a specific store, including its configuration and details.
        /// </summary>
        /// <param name="iStoreId">Integer store identifier.</param>
        /// <param name="vcPharmacyPhone">The pharmacy phone number.</param>
        /// <returns>Information about a specific store.</returns>
        public static async Task<CompanyStore> GetStoreInfo(int iStoreId, string vcPharmacyPhone)
        {
            var storeInfo = new StoreInfo()
            {
                iStoreID = iStoreId,
                vcLocale = "en-US",
                vcStorePhone = vcPharmacyPhone
            };
            return (await WebApi.Store.GetStoreByID(storeInfo)).data;
        }

        #endregion

        #region Wallet Getters

        /// <summary>
        /// Retrieves the default unexpired payment method taking into consideration the different 'expired' values
        /// </summary>
        /// <returns>
        /// The <see cref="PaymentMethodResponse"/>.
        /// </returns>
        public static async Task<PaymentMethodResponse> GetDefaultUnexpiredPaymentMethodAsync()
        {
            var apiResponse = await WebApi.Payments.LANRERORetrieveWallet(new LANREROGetWalletInfo { idUserToken = UserID });
            // Only a card that is marked default and has not expired is returned; if the default
            // card has expired, the result is null instead of another card.
            return apiResponse?.data?.LANREROCards?.FirstOrDefault(x => x.isDefault && !x.IsExpired);
        }
        #endregion Wallet Getters

        #region Setters

        /// <summary>
        /// Submits the payment asynchronous.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <returns>The order number the server answers with.</returns>
        /// <exception cref="TorvaNia.Base.Models.UserException">Error while proccessing payment</exception>
        public static async Task<string> SubmitPaymentAsync(PaymentsModel data)
        {
            // Device data from the pay service is sent along with the payment request.
            var input = new LANREROPaymentServiceInfo(UserID, PayService.DeviceData, data);
            var cartResponse = await WebApi.Payments.LANREROPaymentService(input);
            // Any error in the API response becomes one fixed, localized payment-failed message;
            // the server's own message is not shown.
            if (cartResponse.error)
            {
                throw new UserException(i18n.AppResources.Get("PaymentReviewOrder_PaymentFailedTitle"), i18n.AppText.Get("PaymentReviewOrder_PaymentFailedText"));
            }
            return cartResponse.data;
        }

        /// <summary>
        /// Updates the shipping address asynchronously.
        /// </summary>
        /// <param name="shippingAddress">The shipping address.</param>
        /// <returns>Optional shipping address.</returns>
        /// <exception cref="UserException"></exception>
        public static async Task<ShippingAddress> UpdateShippingAddressAsync(ShippingAddress shippingAddress)
        {
            // The address is always tied to the signed-in user, whatever id the caller set.
            shippingAddress.idUserToken = AccountController.UserID;
            var apiResponse = await WebApi.Patient.LANREROAddUpdateShippingAddress(shippingAddress);
            if (apiResponse.error)
            {
                throw new UserException(i18n.AppResources.Get("Label_ErrorTitle"), apiResponse.errorMessage);
            }
            // Returns the first address the API sends back, or null if it sends none.
            return apiResponse.data.FirstOrDefault();
        }

        #endregion

    }
}
