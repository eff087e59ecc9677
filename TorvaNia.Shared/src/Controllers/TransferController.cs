/*
 * Drives the prescription transfer as a step machine over one TransferModel. GetNextPage returns
 * the page of the first step whose finished flag is still false, in the fixed order store,
 * patient, old pharmacy, review, submitted; the store locator sets the store flag and calls back
 * in, and BackBtnClicked clears the previous step's flag and asks again. SubmitTransfer makes
 * three server calls in order: it sends the contact to get a contact GUID, prevalidates the
 * transfer with it, then submits with or without the label photo, and sets IsSubmitted only after
 * all of them succeed.
 */
using System;
using System.IO;
using System.Threading.Tasks;

using Microsoft.Maui.Controls;
using Microsoft.Maui.Media;

using TorvaNia.Base.Models;
using TorvaNia.Base.Models.RefillModels;
using TorvaNia.RxWebApi.Interface;
using TorvaNia.Shared.Views;

using Helpers = TorvaNia.Base.Helpers;
using ResourceLib = TorvaNia.Shared.i18n;

namespace TorvaNia.Shared.Controllers
{
    /// <summary>
    /// Transferring a prescription from another pharmacy: the store to transfer to, the patient,
    /// the old pharmacy (Rx number, label photo), a review, then the request.
    /// </summary>
    public class TransferController : IAppProcessController
    {
        #region Private Fields

        private static IWebApi WebApi => Helpers.ServiceHelper.GetService<IWebApi>();

        /// <summary>
        /// The MIME type given with every label photo; the captured bytes are passed on unchanged.
        /// </summary>
        private const string TransferImageMimeType = "image/jpeg";

        #endregion


        #region Public Methods

        /// <summary>
        /// Each start of the flow gets a new TransferModel.
        /// </summary>
        public Task<Page> GetNextPage(AppProcess process)
            => Task.FromResult(GetNextPage(new TransferModel()));

        /// <summary>
        /// The first unfinished step, picked from the model's flags.
        /// </summary>
        public static Page GetNextPage(TransferModel data)
        {
            // Flags are checked in order, so clearing an earlier flag returns the user to that
            // step even when later flags are still set.
            if (!data.IsFinishedSelectStore)
            {
                // The locator gets this model as ProcessModel, so its ChooseStore sets the store
                // and the flag and comes back here.
                return StoreLocatorController.ShowStoreSearch(new StoreLocatorModel { Process = MainProcesses.Transfer, ProcessModel = data });
            }

            if (!data.IsFinishedPatientInfo)
            {
                return new TransferPatientInfo(data);
            }

            if (!data.IsFinishedOldPharmacyInfo)
            {
                return new TransferOldPharmacyInfo(data);
            }

            if (!data.IsSubmitted)
            {
                return new TransferReview(data);
            }

            // Reached only when all four flags are true.
            return new TransferSubmitted(data);
        }

        public static async Task BackBtnClicked(TransferPages currentPage, TransferModel data)
        {
            switch (currentPage)
            {
                // Back from a step clears the flag of the step before it, and GetNextPage then
                // returns that step; for example, from Review, IsFinishedOldPharmacyInfo becomes
                // false and the old-pharmacy page is shown again.
                case TransferPages.PatientInfo:
                    data.IsFinishedSelectStore = false;
                    NavController.SwitchPage(GetNextPage(data), true);
                    break;

                case TransferPages.OldPharmacyInfo:
                    data.IsFinishedPatientInfo = false;
                    NavController.SwitchPage(GetNextPage(data), true);
                    break;

                case TransferPages.Review:
                    data.IsFinishedOldPharmacyInfo = false;
                    NavController.SwitchPage(GetNextPage(data), true);
                    break;

                // The photo review sits over another page, so back just pops it.
                case TransferPages.PhotoReview:
                    NavController.PopPage();
                    break;

                // Any other page, the submitted page included, leaves the flow for home.
                default:
                    NavController.GoHome();
                    break;
            }

            await Task.CompletedTask;
        }

        /// <summary>
        /// A photo of the prescription label from the device's camera; null when the user
        /// cancels.
        /// </summary>
        public static async Task<byte[]> TakeTransferPhoto()
        {
            // A cancelled capture gives null, which is passed on to the caller.
            var photo = await MediaPicker.Default.CapturePhotoAsync();
            if (photo == null)
            {
                return null;
            }

            // The whole photo is read into memory; both streams are disposed when the method
            // returns.
            using var stream = File.OpenRead(photo.FullPath);
            using var memory = new MemoryStream();
            await stream.CopyToAsync(memory);
            return memory.ToArray();
        }

        /// <summary>
        /// Checks the transfer with the pharmacy, then sends it (with the label photo when there
        /// is one). Answers the pharmacy's confirmation; a refused transfer ends in a
        /// UserException with the reason.
        /// </summary>
        public static async Task<string> SubmitTransfer(TransferModel data)
        {
            string title = ResourceLib.AppResources.Get("Transfer_AlertTitle");
            // The model's ImageTransfer object is changed in place, so the store and transfer-all
            // values are written into it here.
            var transfer = data.ImageTransfer;
            transfer.iDstStoreID = data.SelectedStore.iStoreID;
            transfer.bTransferAll = data.TransferAll;

            // The contact is sent first; its reply must parse as a GUID, which both later calls
            // need, and a reply that does not parse ends the submit even when error is false.
            var contactResponse = await WebApi.Contact.SubmitRefillContactInfo(data.Contact);
            if (contactResponse.error || !Guid.TryParse(contactResponse.data, out Guid contactId))
            {
                throw new UserException(title, contactResponse.errorMessage);
            }

            // Holds the fields prevalidation and the photo-less submit need; a null store phone is
            // cleaned as an empty string.
            var info = new TransferInfo
            {
                iDstStoreID = transfer.iDstStoreID,
                nvcFirstname = transfer.nvcFirstname,
                nvcLastname = transfer.nvcLastname,
                dtDateOfBirth = transfer.dtDateOfBirth,
                vcPatientPhone = transfer.vcPatientPhone,
                vcStorePhone = Services.Validator.Instance.PhoneNumber.Clean(transfer.vcStorePhone ?? string.Empty),
                iTransferFlags = transfer.iTransferFlags,
                vcRxNumber = transfer.vcOriginatingRxNumber,
                bTransferAll = transfer.bTransferAll
            };

            // Nothing is submitted unless prevalidation passes.
            var prevalidate = await WebApi.Refill.PrevalidateTransfer(info, contactId);
            if (prevalidate.error || !prevalidate.success)
            {
                throw new UserException(title, prevalidate.errorMessage);
            }

            Base.Models.BaseModels.ApiResponse<string> response;
            // With a photo, the ImageTransfer object itself is sent, so the cleaned phone, MIME
            // type and base64 image are copied onto it first.
            if (transfer.HasTransferImage)
            {
                transfer.vcStorePhone = info.vcStorePhone;
                transfer.vcTransferImageMimeType = TransferImageMimeType;
                transfer.vcTransferImageString = Convert.ToBase64String(transfer.bTransferImage);
                response = await WebApi.Refill.SubmitTransferWithImage(transfer, contactId);
            }
            else
            {
                response = await WebApi.Refill.SubmitTransfer(info, contactId);
            }

            if (response.error || !response.success)
            {
                throw new UserException(title, response.errorMessage);
            }

            // Set only after success, so GetNextPage then shows the submitted page; any throw
            // above leaves it false.
            data.IsSubmitted = true;
            return response.data;
        }

        #endregion
    }
}
