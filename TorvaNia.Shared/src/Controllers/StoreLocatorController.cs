/*
 * Lets the user find stores and, for another flow, pick one. ShowStoreSearch builds a search page
 * whose button calls FindStores, which sends a five-digit ZIP code straight to the store search
 * and otherwise geocodes the text first and searches by latitude and longitude. Each result button
 * opens ShowStoreDetails, which also fetches the store's current message. One StoreLocatorModel
 * travels through all of these and carries the asking process and its model; when that process is
 * not the standalone locator, ChooseStore writes the store into the process model and switches to
 * that flow's next page.
 */
using System.Text.RegularExpressions;
using Microsoft.Maui.Storage;
using TorvaNia.Base.Helpers;
using TorvaNia.Base.Models;
using TorvaNia.Base.Models.StoreModels;
using TorvaNia.RxWebApi.Interface;
using TorvaNia.Shared.Extensions;
using TorvaNia.Shared.i18n;
using TorvaNia.Shared.Services;
using TorvaNia.Shared.Views;

namespace TorvaNia.Shared.Controllers
{
    /// <summary>
    /// The store locator: stores near a ZIP code or a place, their details, and choosing one for
    /// the process that asked (StoreLocatorModel.Process), which then goes on with it.
    /// </summary>
    public class StoreLocatorController : IAppProcessController
    {
        /// <summary>
        /// The store a refill chose last, kept until a refill is submitted.
        /// </summary>
        public const string CurrentSelectedStoreKey = "currentSelectedStore";

        private static IWebApi WebApi => ServiceHelper.GetService<IWebApi>();

        /// <summary>
        /// Opened this way the locator runs standalone as StoreLocator, so the details page offers
        /// no choose button.
        /// </summary>
        public Task<Page> GetNextPage(AppProcess process)
            => Task.FromResult(ShowStoreSearch(new StoreLocatorModel { Process = MainProcesses.StoreLocator }));

        /// <summary>
        /// A page searching the stores near a ZIP code, or near a place (address or city) the
        /// server locates; tapping one shows its details.
        /// </summary>
        public static Page ShowStoreSearch(StoreLocatorModel model)
        {
            var zip = new Entry { Placeholder = AppResources.Get("StoreLocator_SearchPlaceholder"), AutomationId = "StoreSearchZip" };
            var search = new Button { Text = AppResources.Get("StoreLocator_Search"), AutomationId = "StoreSearchButton" };
            var stores = new VerticalStackLayout { Spacing = 10 };
            var page = new BasePage { MainContent = new VerticalStackLayout { Padding = 20, Spacing = 10, Children = { zip, search, stores } } };
            // The title tells the standalone locator apart from every flow that asks for a store.
            page.TitleBar.TitleBarText = AppResources.Get(model.Process == MainProcesses.StoreLocator ? "HomeMenu_StoreLocator" : "AddPatient_SelectAStore");

            search.Clicked += async (sender, e) => await page.ShowActivityIndicator(async () =>
            {
                // Earlier results are cleared first, so repeated searches do not stack; if
                // FindStores throws, the area stays empty and the model keeps its previous list.
                stores.Children.Clear();
                model.currentStoreList = await FindStores(zip.Text);
                // An empty result gets a message, and the loop below then adds nothing.
                if (model.currentStoreList.Length == 0)
                {
                    stores.Children.Add(new Label { Text = AppResources.Get("StoreLocator_NoStores") });
                }

                foreach (var store in model.currentStoreList)
                {
                    var details = new Button { Text = $"{store.nvcStoreName}, {store.nvcAddress1}, {store.nvcCity}" };
                    // Each button captures its own store; opening the details waits on a server
                    // call, so it runs under the activity indicator.
                    details.Clicked += async (s, args) => await page.ShowActivityIndicator(async () => NavController.SwitchPage(await ShowStoreDetails(model, store)));
                    stores.Children.Add(details);
                }
            }, AppResources.Get("HomeMenu_StoreLocator"));

            return page;
        }

        /// <summary>
        /// The stores near a 5-digit ZIP code, else near the place the text names. An unknown ZIP
        /// code or place ends in a UserException with the server's message.
        /// </summary>
        public static async Task<CompanyStore[]> FindStores(string searchText)
        {
            string title = AppResources.Get("HomeMenu_StoreLocator");
            // Empty or blank text fails here, before any server call.
            if (string.IsNullOrWhiteSpace(searchText))
            {
                throw new UserException(title, AppResources.Get("Label_InvalidZipCode"));
            }

            // The current culture's name, such as "en-US", goes with both kinds of search.
            var lookup = new StoreLookupInfo { vcLocale = System.Globalization.CultureInfo.CurrentCulture.Name };
            Base.Models.BaseModels.ApiResponse<CompanyStore[]> response;
            // Trimmed text of exactly five digits, such as " 12345 ", is a ZIP code; "1234",
            // "123456" or "12345-6789" fall through to geocoding.
            if (Regex.IsMatch(searchText.Trim(), @"^\d{5}$"))
            {
                lookup.vcZIPCode = searchText.Trim();
                response = await WebApi.Store.GetStoresByZip(lookup);
            }
            else
            {
                // Any other text is located by the server first; a failed lookup stops the search
                // with the server's message.
                var position = await WebApi.Store.GetForwardGeocode(new AddressInfo { vcAddress = searchText.Trim() });
                if (position.error || !position.success)
                {
                    throw new UserException(title, position.errorMessage);
                }

                // The coordinates take the place of the ZIP code, which stays unset on this path.
                lookup.fLatitude = position.data.lat;
                lookup.fLongitude = position.data.lng;
                response = await WebApi.Store.GetStores(lookup);
            }

            // Either a set error flag or a false success counts as a failure.
            if (response.error || !response.success)
            {
                throw new UserException(title, response.errorMessage);
            }

            // A successful reply without data becomes an empty array, so callers can read Length
            // without a null check.
            return response.data ?? Array.Empty<CompanyStore>();
        }

        /// <summary>
        /// One store: its address, phone, details and current message; a process that asked for a
        /// store can choose it here.
        /// </summary>
        public static async Task<Page> ShowStoreDetails(StoreLocatorModel model, CompanyStore store)
        {
            // Records on the shared model that the user went into a store's details.
            model.bSelectedForDetails = true;
            var info = new VerticalStackLayout { Padding = 20, Spacing = 10 };
            var page = new BasePage { MainContent = info };
            page.TitleBar.TitleBarText = store.nvcStoreName;

            // When nvcAddress2 is empty the first line ends in a space before the line break; the
            // Replace drops it, so "1 Main St " plus the break becomes "1 Main St" plus the break.
            info.Children.Add(new Label { Text = $"{store.nvcAddress1} {store.nvcAddress2}\n{store.nvcCity}, {store.nvcState} {store.vcZip}".Replace(" \n", "\n") });
            // The pharmacy phone is preferred; only a null one falls back to the store phone, an
            // empty one does not.
            info.Children.Add(new Label { Text = $"{AppResources.Get("Label_Phone")}: {(store.vcPharmacyPhone ?? store.vcStorePhone).ToPhoneNumber()}" });
            // The distance is shown only when the server sent one.
            if (store.fDistance.HasValue)
            {
                info.Children.Add(new Label { Text = string.Format(AppResources.Get("StoreLocator_Distance"), store.fDistance.Value) });
            }

            // Null details are treated as none.
            foreach (var detail in store.Details ?? Array.Empty<CompanyStoreDetail>())
            {
                info.Children.Add(new Label { Text = detail.nvcTitle, FontAttributes = FontAttributes.Bold });
                info.Children.Add(new Label { Text = detail.nvcDescription });
            }

            // Unlike the search, a failed message call raises nothing; the message is just left
            // out unless the reply succeeded with a non-empty header.
            var message = await WebApi.Store.GetStoreMessagesByID(new StoreMessageInfo { iStoreID = store.iStoreID, vcLocale = System.Globalization.CultureInfo.CurrentCulture.Name });
            if (message.success && !string.IsNullOrEmpty(message.data?.messageHeader))
            {
                info.Children.Add(new Label { Text = $"{message.data.messageHeader}: {message.data.messageBody}" });
            }

            var call = new Button { Text = AppResources.Get("PrescriptionDetail_CallStoreBtn") };
            // Dials the same number the page shows, with the same fallback.
            call.Clicked += (sender, e) => MiscUtils.MakePhoneCall(store.vcPharmacyPhone ?? store.vcStorePhone);
            info.Children.Add(call);

            // Only flows that asked for a store get the choose button.
            if (model.Process != MainProcesses.StoreLocator)
            {
                var choose = new Button { Text = AppResources.Get("StoreLocator_ChooseStore") };
                choose.Clicked += async (sender, e) => await page.ShowActivityIndicator(async () => await ChooseStore(model, store));
                info.Children.Add(choose);
            }

            return page;
        }

        /// <summary>
        /// Records the choice on the locator model, then hands the store to whichever process model
        /// it carries, checked in order: add patient, refill, refill payment, transfer.
        /// </summary>
        private static async Task ChooseStore(StoreLocatorModel model, CompanyStore store)
        {
            model.currentSelectedStore = store;
            model.bStoreSelected = true;

            // The patient case also needs the Patient process; an add-patient model under any
            // other process falls to the type checks below.
            if (model.Process == MainProcesses.Patient && model.ProcessModel is LANREROAddPatientModel patient)
            {
                patient.SelectedStore = store;
                NavController.SwitchPage(await AccountController.AddPatientControl(patient), true, 1);
            }
            else if (model.ProcessModel is RefillModel refill)
            {
                refill.SelectedStore = store;
                // Clears any pickup time picked for an earlier store.
                refill.PickupTime = default;
                // The chosen store's ID is kept in preferences under CurrentSelectedStoreKey, so
                // it outlives a restart.
                Preferences.Default.Set(CurrentSelectedStoreKey, store.iStoreID);
                NavController.SwitchPage(await RefillController.GetNextPage(refill), true, 1);
            }
            else if (model.ProcessModel is RefillPaymentModel refillPayment)
            {
                refillPayment.SelectedStore = store;
                // The pickup-time step is marked unfinished again for the new store.
                refillPayment.IsFinishedPickupTime = false;
                Preferences.Default.Set(CurrentSelectedStoreKey, store.iStoreID);
                NavController.SwitchPage(await RefillPaymentsController.GetNextPage(refillPayment), true, 1);
            }
            else if (model.ProcessModel is TransferModel transfer)
            {
                transfer.SelectedStore = store;
                // With this flag set, TransferController.GetNextPage moves past the store search
                // to the next unfinished step.
                transfer.IsFinishedSelectStore = true;
                NavController.SwitchPage(TransferController.GetNextPage(transfer), true, 1);
            }
            else
            {
                // A model of any other type just goes back one page.
                NavController.PopPage();
            }
        }
    }
}
