using System;
using System.Linq;
using System.Collections.Generic;
using System.Threading.Tasks;

using Microsoft.Maui.Controls;

using TorvaNia.Base.Models;
using TorvaNia.Base.Models.PatientModels;
using TorvaNia.Base.Models.StoreModels;
using TorvaNia.Base.Models.ContactModels;
using TorvaNia.RxWebApi.Interface;
using TorvaNia.Shared.Services;
using TorvaNia.Shared.Views;

using Helpers = TorvaNia.Base.Helpers;
using ResourceLib = TorvaNia.Shared.i18n;

namespace TorvaNia.Shared.Controllers
{
    /// <summary>
    /// The signed-in patient's prescriptions (Rx account and history, vaccine history) and the
    /// classic refill: RefillStore, RefillAutofill, RefillReview, then validate and submit.
    /// </summary>
    public class RefillController : IAppProcessController
    {
        #region Private Fields

        private static IWebApi WebApi => Helpers.ServiceHelper.GetService<IWebApi>();

        #endregion


        #region Public Methods

        /// <summary>
        /// A menu entry: the sign-in page while nobody is signed in (the sign-in resumes this
        /// process), else the vaccine history or the prescriptions of the account's patient (the
        /// one tapped where the account has several).
        /// </summary>
        public async Task<Page> GetNextPage(AppProcess process)
        {
            if (!AccountController.IsLoggedIn)
            {
                return await AccountController.Validate();
            }

            var mainProcess = process.Title == nameof(MainProcesses.Refill) ? MainProcesses.Refill : MainProcesses.Patient;
            return await ShowAccountPatients(ResourceLib.AppResources.Get($"HomeMenu_{process.Title}"), process.Title == "VaccineHistory"
                ? ShowVaccineHistory
                : patient => ShowPatientPrescriptions(patient, mainProcess));
        }

        /// <summary>
        /// The account's patients, going on with the one tapped; an account with one patient goes
        /// straight on with it, one with none to the add patient steps.
        /// </summary>
        private static async Task<ContentPage> ShowAccountPatients(string title, Func<AccountPatient, Task<ContentPage>> showPatient)
        {
            var patients = await GetAccountPatients();
            if (patients.Count == 0)
            {
                return await AccountController.AddPatientControl(null);
            }

            if (patients.Count == 1)
            {
                return await showPatient(patients[0]);
            }

            var list = new VerticalStackLayout { Padding = 20, Spacing = 10 };
            var page = new BasePage { MainContent = list };
            page.TitleBar.TitleBarText = title;
            var accessibilityName = new UIControls.PatientListCellConverter.AccessibilityNameConverter();
            foreach (var patient in patients)
            {
                var cell = new Button { Text = $"{patient.vcFirstName} {patient.vcLastName}" };
                AutomationProperties.SetName(cell, (string)accessibilityName.Convert(cell.Text, typeof(string), null, null));
                cell.Clicked += async (sender, e) => await page.ShowActivityIndicator(async () => NavController.SwitchPage(await showPatient(patient)));
                list.Children.Add(cell);
            }

            return page;
        }

        /// <summary>
        /// The prescriptions of the account's patient (the one tapped where the account has
        /// several), from which the process refills; the add patient steps when it has none.
        /// </summary>
        public static async Task<ContentPage> ShowPrescriptionsFor(MainProcesses process)
            => await ShowAccountPatients(ResourceLib.AppResources.Get($"HomeMenu_{process}"), patient => ShowPatientPrescriptions(patient, process));

        /// <summary>
        /// The account's first patient, or null when none is linked.
        /// </summary>
        public static async Task<AccountPatient> GetAccountPatient()
            => (await GetAccountPatients()).FirstOrDefault();

        /// <summary>
        /// The patients linked to the account.
        /// </summary>
        public static async Task<List<AccountPatient>> GetAccountPatients()
        {
            var patients = await WebApi.Patient.GetPatientsForUser(AccountController.UserInfo);
            if (patients.error || !patients.success)
            {
                // The server no longer knows the session: the next step signs in again.
                if (patients.errorCode == -351)
                {
                    AccountController.ClearUser(false);
                }

                throw new UserException(ResourceLib.AppResources.Get("Prescriptions_AlertTitle"), patients.errorMessage);
            }

            return patients.data ?? new List<AccountPatient>();
        }

        public static async Task<PatientProfileResult> GetPatientProfile(AccountPatient patient)
        {
            var response = await WebApi.Patient.GetPatientProfile(PatientInfo(patient));
            if (response.error || !response.success || response.data == null)
            {
                throw new UserException(ResourceLib.AppResources.Get("Prescriptions_AlertTitle"), response.errorMessage);
            }

            return response.data;
        }

        public static async Task<ContentPage> ShowPatientPrescriptions(AccountPatient patient, MainProcesses process)
        {
            return new PatientPrescriptions(patient, new PatientPrescriptionsModel(await GetPatientProfile(patient)), process);
        }

        public static async Task<ContentPage> ShowVaccineHistory(AccountPatient patient)
        {
            var response = await WebApi.Patient.GetPatientVaccineHistory(PatientInfo(patient));
            if (response.error || !response.success)
            {
                throw new UserException(ResourceLib.AppResources.Get("Prescriptions_AlertTitle"), response.errorMessage);
            }

            return new VaccineHistory(patient, new VaccinePatientModel(response.data ?? new VaccinePatientResult()));
        }

        public static AccountPatientInfo PatientInfo(AccountPatient patient)
        {
            return new AccountPatientInfo
            {
                idUserToken = AccountController.UserID,
                idPatientToken = patient.idPatientToken,
                idSessionToken = AccountController.UserInfo.idSessionToken
            };
        }

        /// <summary>
        /// Cancels the refill request of a prescription that is in progress.
        /// </summary>
        public static async Task<string> CancelRequest(PatientProfile prescription, AccountPatient patient)
        {
            var response = await WebApi.Patient.RXCancelRequest(new RXCancelRequestInfo
            {
                idUserToken = AccountController.UserID,
                idPatientToken = patient.idPatientToken,
                iStoreID = prescription.iStoreID,
                vcRxNumber = prescription.rxNum
            });

            if (response.error || !response.success)
            {
                throw new UserException(ResourceLib.AppResources.Get("Prescriptions_AlertTitle"), response.errorMessage);
            }

            return response.data;
        }

        /// <summary>
        /// A refill of the chosen prescriptions, starting at the store step; the store is the one
        /// chosen last (kept until a refill is submitted), else the one that filled the first of
        /// them.
        /// </summary>
        public static async Task<ContentPage> StartRefill(AccountPatient patient, List<PatientProfile> prescriptions)
        {
            CompanyStore store = null;
            int storeId = Microsoft.Maui.Storage.Preferences.Default.Get(StoreLocatorController.CurrentSelectedStoreKey, prescriptions[0].iStoreID);
            var storeResponse = await WebApi.Store.GetStoreByID(new StoreInfo { iStoreID = storeId });
            if (storeResponse.success && !storeResponse.error)
            {
                store = storeResponse.data;
            }

            var data = new RefillModel
            {
                bFromBatchRefill = true,
                ShowAutofill = true,
                SelectedStore = store,
                Contact = new ContactInfo { nvcFirstName = patient.vcFirstName, nvcLastName = patient.vcLastName },
                RxNumbers = prescriptions.Select(p => new RxNumberInfo
                {
                    RxNumber = p.rxNum,
                    IsAutofill = p.isAutofill == 1,
                    RxEntryMethod = (int)RxEntryMethod.SelectedFromProfile
                }).ToList()
            };
            Patients.AddOrUpdate(data, new RefillSelection { Patient = patient, Prescriptions = prescriptions });

            return await GetNextPage(data);
        }

        /// <summary>
        /// The refill-with-options flow for the chosen prescriptions (RefillPaymentsController).
        /// </summary>
        public static async Task<ContentPage> StartRefillPayment(AccountPatient patient, List<PatientProfile> prescriptions)
        {
            var storeResponse = await WebApi.Store.GetStoreByID(new StoreInfo { iStoreID = prescriptions[0].iStoreID });
            if (storeResponse.error || !storeResponse.success)
            {
                throw new UserException(ResourceLib.AppResources.Get("RefillStore_AlertTitle"), storeResponse.errorMessage);
            }

            return await RefillPaymentsController.GetNextPage(new RefillPaymentModel
            {
                bFromBatchRefill = true,
                AccountPatient = patient,
                SelectedStore = storeResponse.data,
                PatientProfiles = prescriptions,
                PrescriptionsToSubmit = prescriptions.Select(p => new RxNumberInfo
                {
                    RxNumber = p.rxNum,
                    IsAutofill = p.isAutofill == 1,
                    RxEntryMethod = (int)RxEntryMethod.SelectedFromProfile,
                    vcCompanyStoreID = storeResponse.data.vcCompanyStoreID
                }).ToList()
            });
        }

        public static async Task<CompanyStorePickupInfo> GetStorePickupInfo(CompanyStore store)
        {
            var response = await WebApi.Store.GetStorePickupTimes(new StorePickupInfo { iStoreID = store.iStoreID });
            if (response.error || !response.success)
            {
                throw new UserException(ResourceLib.AppResources.Get("RefillStore_AlertTitle"), response.errorMessage);
            }

            return response.data;
        }

        /// <summary>
        /// The first unfinished step of the classic refill; once the review is done, the refill
        /// is validated and submitted and the confirmation comes back.
        /// </summary>
        public static async Task<ContentPage> GetNextPage(RefillModel data)
        {
            if (!data.IsFinishedSelectStore)
            {
                return new RefillStore(data);
            }

            if (data.ShowAutofill)
            {
                return new RefillAutofill(data);
            }

            if (Features.IsEnableRefillPickupTime && data.PickupTime == default)
            {
                data.PickupTime = (await GetStorePickupInfo(data.SelectedStore)).PreferredTime;
            }

            if (!data.IsFinishedReview)
            {
                return new RefillReview(data);
            }

            return await ValidateThenSubmitRefill(data);
        }

        public static async Task BackBtnClicked(RefillPages currentPage, RefillModel data)
        {
            switch (currentPage)
            {
                case RefillPages.Review:
                    data.ShowAutofill = true;
                    NavController.SwitchPage(await GetNextPage(data), true);
                    break;

                default:
                    NavController.GoHome();
                    break;
            }
        }

        /// <summary>
        /// Validates and submits the refill as the refill with options does
        /// (RefillPaymentsController), for the contact the review shows, picking the
        /// prescriptions up at the chosen store.
        /// </summary>
        public static async Task<ContentPage> ValidateThenSubmitRefill(RefillModel data)
        {
            var selection = Patients.TryGetValue(data, out var found) ? found : new RefillSelection();
            return await RefillPaymentsController.ValidateThenSubmitRefill(new RefillPaymentModel
            {
                AccountPatient = new AccountPatient { idPatientToken = selection.Patient.idPatientToken, vcFirstName = data.Contact.nvcFirstName, vcLastName = data.Contact.nvcLastName },
                SelectedStore = data.SelectedStore,
                PickupDateTime = data.PickupTime,
                RefillFullfillmentType = Base.Models.RefillFullfillmentType.Pickup,
                PatientProfiles = selection.Prescriptions ?? new List<PatientProfile>(),
                PrescriptionsToSubmit = data.RxNumbers
            });
        }

        /// <summary>
        /// Registers the patient's interest in MedSync for the refill batch; answers the text to
        /// show.
        /// </summary>
        public static async Task<string> MedSyncPostLead(int batchId)
        {
            var response = await WebApi.Refill.MedSyncPostLead(batchId);
            if (response.error || !response.success)
            {
                return response.errorMessage;
            }

            return ResourceLib.AppResources.Get("MedSyncInfo_LeadPosted");
        }

        #endregion


        #region Private Fields

        /// <summary>
        /// The patient and prescriptions a classic refill started from (RefillModel has no place
        /// for them).
        /// </summary>
        private static readonly System.Runtime.CompilerServices.ConditionalWeakTable<RefillModel, RefillSelection> Patients = new();

        private sealed class RefillSelection
        {
            public AccountPatient Patient { get; init; }
            public List<PatientProfile> Prescriptions { get; init; }
        }

        #endregion
    }
}
