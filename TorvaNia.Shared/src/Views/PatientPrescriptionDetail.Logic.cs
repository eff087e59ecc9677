/*
 * Shows one prescription by binding the page's content to the page itself, whose properties read
 * the PatientProfile each time they are evaluated. Taps and scrolls reset the optional session
 * timer, the two call handlers dial the store's or the prescriber's stored number, and cancelling
 * sends the request through RefillController, then updates the prescription and the button
 * locally.
 */
using Microsoft.Maui.Controls;
using TorvaNia.Base.Models.PatientModels;
using TorvaNia.Shared.Controllers;
using TorvaNia.Shared.Extensions;
using TorvaNia.Shared.Services;
using TorvaNia.Shared.UIControls.PrescriptionItemConverter;

namespace TorvaNia.Shared.Views
{
    /// <summary>
    /// One prescription: status, details, its store and prescriber (both callable through the
    /// dialer), and cancelling a fill that is in progress.
    /// </summary>
    public partial class PatientPrescriptionDetail : BasePage
    {
        public PatientProfile Prescription { get; }

        public AccountPatient Patient { get; }

        public PatientPrescriptionDetail(PatientProfile prescription, AccountPatient patient, PatientSessionTimer sessionTimer)
        {
            Prescription = prescription;
            Patient = patient;
            InitializeComponent();
            TitleBar.TitleBarText = PrescriptionConverter.ConvertName(prescription);
            // Set after InitializeComponent and after Prescription, so the bindings find the
            // properties below ready to read.
            Content.BindingContext = this;

            // Touches and scrolling here are activity of the patient session that opened the page.
            var touch = new TapGestureRecognizer();
            // The timer may be null, and the null-conditional call then leaves taps and scrolls
            // with no effect on any session.
            touch.Tapped += (_, _) => sessionTimer?.ResetTimer();
            MainContent.GestureRecognizers.Add(touch);
            MainContentWrapper.Scrolled += (_, _) => sessionTimer?.ResetTimer();
        }

        /// <summary>
        /// A non-empty status message wins; a null or empty one falls back to the raw rxStatus.
        /// </summary>
        public string PrescriptionStatus => !string.IsNullOrEmpty(Prescription.rxStatusMessage) ? Prescription.rxStatusMessage : Prescription.rxStatus;

        public bool IsAutofill => Prescription.isAutofill == 1;

        public bool ShowPillImage => !string.IsNullOrEmpty(Prescription.imageUrl);

        public Command PillImageTappedCommand => new Command(() => NavController.OpenURL(Prescription.imageUrl));

        public string RxText => PrescriptionConverter.ConvertRx(Prescription);

        public bool IsShowPatientPay => !string.IsNullOrEmpty(Prescription.patientPay);

        /// <summary>
        /// Parsed with invariant rules and shown as currency in the current culture, so "12.5"
        /// becomes "$12.50" under en-US; text that does not parse is shown unchanged.
        /// </summary>
        public string PatientPayText => decimal.TryParse(Prescription.patientPay, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out var pay) ? pay.ToString("C2") : Prescription.patientPay;

        public string RefillText => PrescriptionConverter.ConvertRefills(Prescription);

        /// <summary>
        /// Short date in the current culture; when lastSold is null, the lastFilled date is shown
        /// instead.
        /// </summary>
        public string SoldText => Prescription.lastSold?.ToString("d") ?? Prescription.lastFilled.ToString("d");

        public string ExpiresText => PrescriptionConverter.ConvertExpires(Prescription, true);

        public bool IsShowStoreSection => !string.IsNullOrEmpty(Prescription.nvcAddress1) || !string.IsNullOrEmpty(Prescription.vcPharmacyPhone);

        /// <summary>
        /// Two lines: the address line, then "city, state zip".
        /// </summary>
        public string StoreAddressText => $"{Prescription.nvcAddress1}\n{Prescription.nvcCity}, {Prescription.nvcState} {Prescription.vcZip}";

        public string StorePhoneText => Prescription.vcPharmacyPhone?.ToPhoneNumber();

        public bool IsShowDoctorSection => !string.IsNullOrEmpty(Prescription.prescriberFullName);

        public string DoctorNameText => Prescription.prescriberFullName;

        public string DoctorPhoneText => Prescription.prescriberPhone?.ToPhoneNumber();

        /// <summary>
        /// Null when there is no street address, even if city, state or zip are set.
        /// </summary>
        public string DoctorAddressText => string.IsNullOrEmpty(Prescription.prescriberAddress) ? null : $"{Prescription.prescriberAddress}\n{Prescription.prescriberCity}, {Prescription.prescriberState} {Prescription.prescriberZip}";

        public bool IsShowCallPrescriberButton => !string.IsNullOrEmpty(Prescription.prescriberPhone);

        /// <summary>
        /// A fill in progress can be cancelled until it is ready.
        /// </summary>
        public bool showRequestCancel => Prescription.isInProgress == 1;

        private void CallStore_Clicked(object sender, EventArgs e)
        {
            MiscUtils.MakePhoneCall(Prescription.vcPharmacyPhone);
        }

        private void CallPrescriber_Clicked(object sender, EventArgs e)
        {
            MiscUtils.MakePhoneCall(Prescription.prescriberPhone);
        }

        private async void RequestCancel_Clicked(object sender, EventArgs e)
        {
            await ShowActivityIndicator(async () =>
            {
                var message = await RefillController.CancelRequest(Prescription, Patient);
                // Reached only after CancelRequest returns, so a request that throws leaves the
                // flag and the button unchanged. The button is hidden directly because
                // showRequestCancel raises no change notification.
                Prescription.isInProgress = 0;
                RequestCancelButton.IsVisible = false;
                await ShowAlertAsync(TitleBar.TitleBarText, message);
            });
        }
    }
}
