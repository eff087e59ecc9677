/*
 * Runs the refill-payment flow. It picks the next page from completion flags on a
 * RefillPaymentModel, rewinds those flags when the back button is pressed, and at the end
 * registers the patient contact, then validates and submits the refill through the web API.
 * GetNextPage tests the flags in a fixed order, so a step's page keeps appearing until its flag is
 * set. BackBtnClicked clears flags and calls GetNextPage again. The contact id is cached in
 * SessionSettings and reused by later submissions. Submission failures are stored in
 * RefillResultError and raised as a UserException with a localized alert title.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Threading.Tasks;

using Microsoft.Maui.Controls;

using TorvaNia.Shared.ViewModels;
using TorvaNia.Shared.Views;
using TorvaNia.Base.Models;
using TorvaNia.RxWebApi.Interface;

using Base = TorvaNia.Base.Models.BaseModels;
using Helpers = TorvaNia.Base.Helpers;
using ResourceLib = TorvaNia.Shared.i18n;
using StoreModels = TorvaNia.Base.Models.StoreModels;
using RefillModels = TorvaNia.Base.Models.RefillModels;
using ContactModels = TorvaNia.Base.Models.ContactModels;
using TorvaNia.Shared.Services.Interfaces;
using TorvaNia.Shared.Services;

namespace TorvaNia.Shared.Controllers
{
    public class RefillPaymentsController : IAppProcessController
    {
        #region Private Fields

        /// <summary>
        /// Both services are expression-bodied, so they are resolved from the service helper on
        /// every access rather than held in a field.
        /// </summary>
        static IWebApi WebApi => Helpers.ServiceHelper.GetService<TorvaNia.RxWebApi.Interface.IWebApi>();
        static IPushHandler PushHandler => Helpers.ServiceHelper.GetService<IPushHandler>();

        #endregion


        #region Public Properties

        /// <summary>
        /// Guid's default value is Guid.Empty, so the two UserID comparisons test the same thing;
        /// login also requires a non-null UserInfo.
        /// </summary>
        public static bool IsLoggedIn { get => AccountController.UserInfo != null && AccountController.UserID != default && AccountController.UserID != Guid.Empty; }

        /// <summary>
        /// Reads idUserToken from UserInfo and yields Guid.Empty when no user is loaded.
        /// </summary>
        public static Guid UserID { get => AccountController.UserInfo == null ? Guid.Empty : AccountController.UserInfo.idUserToken; }

        private static TorvaNia.Base.Models.AppConfig appConfig { get => Helpers.ServiceHelper.GetAppConfig; }

        #endregion


        #region Public Methods

        /// <summary>
        /// The process argument is ignored; every entry into this flow goes through the login check
        /// in Validate.
        /// </summary>
        public async Task<Page> GetNextPage(AppProcess process)
            => await Validate();

        public static async Task<ContentPage> Validate(bool ToSettings = false)
        {
            // A signed-in user first chooses the prescriptions to refill, which then start the
            // refill steps; the ToSettings argument is not used.
            if (IsLoggedIn)
                return await RefillController.ShowPrescriptionsFor(MainProcesses.RefillPayments);

            // When not logged in, biometrics are tried only if both the app config and the session
            // setting allow them. Otherwise an expired session gets the full login page, and
            // anything else gets the PIN page.
            if (appConfig.IsBiometricsEnabled && SessionSettings.UseFingerPrint)
            {
                return await AccountController.TryLoginWithBiometrics();
            }
            else if (AccountController.IsSessionExpired)
            {
                return new AccountLoginNew();
            }
            else
            {
                return new AccountLoginPin();
            }
        }

        /// <summary>
        /// The checks run in flow order: refill type, fulfillment type, delivery confirmation or
        /// pickup time, review, then submission. For example, a Delivery model with both type flags
        /// set and ConfirmDeliveryUnderstanding false returns RefillConfirmDelivery.
        /// </summary>
        public static async Task<ContentPage> GetNextPage(RefillPaymentModel data = null)
        {
            // A null argument starts a fresh model, so the first page shown is the refill type
            // choice.
            RefillPaymentModel currentData = data == null ? new RefillPaymentModel() : data;

            if (!currentData.IsFinishedRefillType)
            {
                return new RefillSingleRecurring(currentData);
            }

            if (!currentData.IsFinishedRefillFullfillment)
            {
                return new Views.RefillFullfillmentType(currentData);
            }

            if (currentData.RefillFullfillmentType == TorvaNia.Base.Models.RefillFullfillmentType.Delivery && !currentData.ConfirmDeliveryUnderstanding)
            {
                return new RefillConfirmDelivery(currentData);
            }

            // The pickup time page is skipped for transfers, so a transferred pickup goes straight
            // to review.
            if (currentData.RefillFullfillmentType == TorvaNia.Base.Models.RefillFullfillmentType.Pickup && !currentData.IsFinishedPickupTime && !currentData.bTreatAsTransfer)
            {
                PickupTimeViewModel viewModel = new(currentData);

                // Store pickup info is fetched only when a store is selected; otherwise the time
                // slot page gets a view model without it.
                if (currentData.SelectedStore != null)
                {
                    StoreModels.CompanyStorePickupInfo response = await RefillController.GetStorePickupInfo(currentData.SelectedStore);
                    viewModel.SetPickupInfo(response);
                }

                return new RefillTimeSlot(viewModel);
            }

            if (!currentData.HasSubmittedRefill)
            {
                return new RefillReviewOrder(currentData);
            }

            // This is reached only when every step flag is set and HasSubmittedRefill is true.
            return await ValidateThenSubmitRefill(currentData);
        }

        /// <summary>
        /// Each case clears the flags of the step before the current page, then re-runs GetNextPage
        /// so that step's page is shown again.
        /// </summary>
        public static async Task BackBtnClicked(RefillPaymentPages currentPage, RefillPaymentModel data)
        {
            switch (currentPage)
            {
                case RefillPaymentPages.SelectRefillType:
                    // The first page has no earlier refill step, so back leaves the flow through
                    // the account check.
                    NavController.SwitchPage(await AccountController.Validate(), true);
                    break;

                case RefillPaymentPages.SelectFullfillmentType:
                    data.IsFinishedRefillType = false;
                    NavController.SwitchPage(await GetNextPage(data));
                    break;
                case RefillPaymentPages.ConfirmDelivery:
                case RefillPaymentPages.SelectPickupTime:
                    // Going back from either the delivery confirmation or the pickup time page
                    // reopens the fulfillment choice, with the type reset to Pickup.
                    data.IsFinishedRefillFullfillment = false;
                    data.RefillFullfillmentType = TorvaNia.Base.Models.RefillFullfillmentType.Pickup;
                    NavController.SwitchPage(await GetNextPage(data));
                    break;

                case RefillPaymentPages.ReviewRefill:
                    // From review, a delivery clears its confirmation so the confirm page returns.
                    // A pickup clears its time. A transfer also clears the fulfillment flag,
                    // because GetNextPage skips the time page for transfers and would otherwise
                    // return straight to review.
                    if (data.RefillFullfillmentType == TorvaNia.Base.Models.RefillFullfillmentType.Delivery)
                    {
                        data.ConfirmDeliveryUnderstanding = false;
                        data.IsFinishedConfirmDelivery = false;
                    }
                    else
                    {
                        data.IsFinishedPickupTime = false;
                        if (data.bTreatAsTransfer)
                            data.IsFinishedRefillFullfillment = false;
                    }

                    NavController.SwitchPage(await GetNextPage(data));
                    break;

                default:
                    // Any other page leaves the flow and returns home.
                    NavController.GoHome();
                    break;
            }
        }

        /// <summary>
        /// The returned string is either a contact id or an API error message; callers tell them
        /// apart by whether it parses as a Guid.
        /// </summary>
        public static async Task<string> InsertOrGetContactId(RefillPaymentModel data)
        {
            // The patient's names are saved as app properties before any API call, whatever the
            // call's outcome.
            Services.MiscUtils.UpdateAppProperty("firstName", data.AccountPatient.vcFirstName);
            Services.MiscUtils.UpdateAppProperty("lastName", data.AccountPatient.vcLastName);

            ContactModels.ContactInfo refillingPatient = new ContactModels.ContactInfo
            {
                nvcFirstName = data.AccountPatient.vcFirstName,
                nvcLastName = data.AccountPatient.vcLastName
            };

            // With no cached id, a new contact is created and its id cached for later refills.
            if (string.IsNullOrEmpty(SessionSettings.ContactId))
            {
                Base.Models.BaseModels.ApiResponse<string> newIdRes = await WebApi.Contact.SubmitRefillContactInfo(refillingPatient);

                if (newIdRes.error)
                {
                    return newIdRes.errorMessage;
                }

                SessionSettings.ContactId = newIdRes.data;

                return newIdRes.data;
            }

            // A cached id that is a valid Guid is updated with the current names, and the cached
            // id is returned unchanged.
            if (Guid.TryParse(SessionSettings.ContactId, out Guid contactId))
            {
                Base.Models.BaseModels.ApiResponse<string> contactIdRes = await WebApi.Contact.UpdateRefillContactInfo(refillingPatient, contactId);

                if (contactIdRes.error)
                {
                    return contactIdRes.errorMessage;
                }

                return SessionSettings.ContactId;
            }

            // A cached value that is not a Guid is replaced by a newly created contact.
            Base.Models.BaseModels.ApiResponse<string> createIdRes = await WebApi.Contact.SubmitRefillContactInfo(refillingPatient);

            if (createIdRes.error)
            {
                return createIdRes.errorMessage;
            }

            SessionSettings.ContactId = createIdRes.data;

            return createIdRes.data;
        }

        public static async Task<ContentPage> ValidateThenSubmitRefill(RefillPaymentModel data)
        {
            string contactIdResult = await InsertOrGetContactId(data);

            // A result that does not parse as a Guid is the error message from
            // InsertOrGetContactId.
            if (!Guid.TryParse(contactIdResult, out Guid contactId))
            {
                data.RefillResultError = contactIdResult;
                throw new UserException(ResourceLib.AppResources.Get("RefillReview_AlertTitle"), data.RefillResultError);
            }

            // Validate refill submit
            RefillModels.ValidateRefillSubmit validateRefillSubmit = new RefillModels.ValidateRefillSubmit()
            {
                iSourceStoreID = data.SelectedStore.iStoreID,
                iTargetStoreID = data.NewRefillStore != null ? data.NewRefillStore.iStoreID : data.SelectedStore.iStoreID,
                idPatientToken = data.AccountPatient.idPatientToken
            };

            // Each prescription becomes an RxSetInfo with iKeyID 0, and its autofill flag becomes
            // 1 or 0.
            foreach (RxNumberInfo prescriptionInfo in data.PrescriptionsToSubmit)
            {
                var rxSet = new RefillModels.RxSetInfo()
                {
                    iKeyID = 0,
                    vcRefillNumber = prescriptionInfo.RxNumber,
                    iAutoRefillRequested = prescriptionInfo.IsAutofill ? 1 : 0,
                    iRxEntryMethod = prescriptionInfo.RxEntryMethod,
                    vcCompanyStoreID = prescriptionInfo.vcCompanyStoreID,
                };

                validateRefillSubmit.RxNumbers.Add(rxSet);
            }

            // The target store is NewRefillStore when one was chosen; otherwise it is the selected
            // store, so source and target match.
            Base.Models.BaseModels.ApiResponse<RefillModels.ValidateRefillResultInfo> validateRefillResult = await WebApi.Refill.LANREROValidateRefill(validateRefillSubmit, contactId);

            // Validate result before submit
            if (validateRefillResult.error)
            {
                // Produces messages such as "Failed to validate refill, <API message>", or just
                // the prefix when the API gave no message.
                data.RefillResultError = "Failed to validate refill";

                if (!string.IsNullOrEmpty(validateRefillResult.errorMessage))
                    data.RefillResultError += $", {validateRefillResult.errorMessage}";

                throw new UserException(ResourceLib.AppResources.Get("RefillReview_AlertTitle"), data.RefillResultError);
            }

            data.ValidateResult = validateRefillResult.data;

            // Transfer
            if (data.ValidateResult.bIsInternalTransfer)
            {
                // An internal transfer ends the flow here with a TransferSubmitted page;
                // SubmitRefill is not called. The API's message is shown if present; otherwise a
                // message is built from the store phone.
                string transferMsg = string.Empty;
                if (!string.IsNullOrEmpty(validateRefillResult.errorMessage))
                {
                    transferMsg = validateRefillResult.errorMessage;
                }
                else
                {
                    // The pharmacy phone is preferred over the store phone. A number such as
                    // 5551234567 is formatted as "(555) 123-4567". If neither parses as a long,
                    // the message stays empty.
                    if (long.TryParse(!string.IsNullOrEmpty(data.SelectedStore.vcPharmacyPhone) ? data.SelectedStore.vcPharmacyPhone : data.SelectedStore.vcStorePhone, out long phoneNumber))
                    {
                        string takeTwo = string.Format("{0:(###) ###-####}", phoneNumber);
                        transferMsg = $"The prescriptions requested for refill were originally filled at different stores. We have submitted the refills to the requested pickup store. Please call the store at {takeTwo} if you need further assistance.";
                    }
                }

                return (new TransferSubmitted(new TransferModel(), transferMsg));
            }

            // Normal Submit
            if (data.ValidateResult.iBatchID <= 0)
            {
                data.RefillResultError = "Failed to validate refill";

                if (!string.IsNullOrEmpty(validateRefillResult.errorMessage))
                    data.RefillResultError += $", {validateRefillResult.errorMessage}";

                throw new UserException(ResourceLib.AppResources.Get("RefillReview_AlertTitle"), data.RefillResultError);
            }

            // The token is refreshed before PushTokens is read, so the refreshed token can be
            // included below.
            if (appConfig.EnableElnoNix)
            {
                PushHandler.RefreshElnoNixToken();
            }

            // Push tokens are linked to the batch only when any exist. A failure there throws
            // before the refill is submitted.
            if (PushHandler.PushTokens.Count > 0)
            {
                var pushInfo = new RefillModels.PushTokenInfo
                {
                    iBatchID = data.ValidateResult.iBatchID,
                };
                pushInfo.PushTokens.AddRange(PushHandler.PushTokens);

                var updatePushTokenResponse = await WebApi.Refill.InsertPushTokens(pushInfo, contactId);

                if (updatePushTokenResponse.error)
                    throw new UserException(ResourceLib.AppResources.Get("RefillReview_AlertTitle"), updatePushTokenResponse.errorMessage);
            }

            // Submit the refill
            RefillModels.SubmitRefillInfo refillInfo = new RefillModels.SubmitRefillInfo()
            {
                iBatchID = data.ValidateResult.iBatchID,
                RxNumbers = data.ValidateResult.RxSet,
                dtRefillDate = data.PickupDateTime
            };

            // The submission sends the RxSet returned by validation, not the list built above,
            // together with the chosen pickup date.
            Base.Models.BaseModels.ApiResponse<RefillModels.RefillResultInfo> submitResult = await WebApi.Refill.SubmitRefill(refillInfo, contactId);

            if (submitResult.success)
            {
                // On success, the stored selected-store preference is removed.
                Microsoft.Maui.Storage.Preferences.Remove(StoreLocatorController.CurrentSelectedStoreKey);
                return new RefillConfirmation(data, refillInfo, submitResult.data);
            }
            else
            {
                data.RefillResultError = $"Failed to submit refill, {submitResult.errorMessage}";
                throw new UserException(ResourceLib.AppResources.Get("RefillReview_AlertTitle"), data.RefillResultError);
            }
        }

        /// <summary>
        /// Requests the fulfillment config for a single store id and returns the first entry, or
        /// null when the response data is null or empty.
        /// </summary>
        public static async Task<StoreModels.LANREROStoreFulfillmentConfig> GetStoreFullfillmentOptionsAsync(int storeId)
        {
            var storeUpdateInfo = new StoreModels.StoreInfo { iStoreID = storeId };

            var fullfilConfigResponse = await WebApi.Store.LANREROGetStoreFulfillmentConfig(storeUpdateInfo);

            return fullfilConfigResponse.data?.FirstOrDefault();
        }

        #endregion
    }
}
