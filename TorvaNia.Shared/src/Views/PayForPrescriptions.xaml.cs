/*
 * Lists the payment-ready prescriptions grouped by patient as selectable cards, lets the user pick
 * cards that share one store, and then passes the selection and that store's details to the next
 * payment page. A patient session timer is created in the constructor, reset when a card is
 * selected and, at most once a second, while the page scrolls. When it times out, the user is
 * cleared and the app goes home. Cancel and Continue stop the timer, detach its handler and null
 * it. The constructor builds the cards once, and each refresh only rebuilds the bottom buttons and
 * restores card selection from Data.SelectedPrescriptions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using TorvaNia.Shared.Controllers;
using TorvaNia.Shared.i18n;
using TorvaNia.Base.Models;
using TorvaNia.Base.Models.PatientModels;
using TorvaNia.Base.Models.StoreModels;
using TorvaNia.Shared.UIControls;
using TorvaNia.Shared.Services;

namespace TorvaNia.Shared.Views
{
    public partial class PayForPrescriptions : BasePage
    {
        /// <summary>
        /// Nulled after Cancel or Continue, once its Timeout handler is removed.
        /// </summary>
        private PatientSessionTimer patientSessionTimer;

        /// <summary>
        /// Debounce flag for OnScroll, set on the UI thread and cleared by a background task one
        /// second later.
        /// </summary>
        private bool resetTimerCalled;

        /// <summary>
        /// Compares the current page's type name as a string, so OnTimeout can close an open detail
        /// page before alerting.
        /// </summary>
        private bool prescriptionDetailShowing
        {
            get => NavController.CurrentPage.GetType().Name.Equals("PatientPrescriptionDetail");
        }
        /// <summary>
        /// Filled only by LoadPatientsList, and read by selection, Continue and refresh to know
        /// which cards are selected.
        /// </summary>
        private List<PatientRefillCard> patientRefillCards = new List<PatientRefillCard>();

        public PayForPrescriptions(PaymentsModel data)
        {
            this.Data = data;
            this.Data.CurrentPage = PaymentPages.PayForPrescriptions;
            InitializeComponent();
            patientSessionTimer = new PatientSessionTimer();
            if (!patientSessionTimer.IsInitialized)
            {
                // OnTimeout is subscribed only in this branch, when the new timer reports it is
                // not yet initialized.
                patientSessionTimer.Initialize(AppConfig.PatientProfileLimit);
                patientSessionTimer.Timeout += OnTimeout;
            }

            // Cards are built here once, and OnPageRefreshed only restores their selection state.
            LoadPatientsList();
        }

        public PaymentsModel Data { get; set; }

        protected override void OnPageRefreshed()
        {
            base.OnPageRefreshed();
            this.BindingContext = this;
            this.Content.BindingContext = this;
            this.TitleBar.TitleBarText = AppResources.Get("PayForPrescriptions_Title");
            // Removing before adding keeps repeated refreshes from stacking several scroll
            // handlers.
            this.MainContentWrapper.Scrolled -= OnScroll;
            this.MainContentWrapper.Scrolled += OnScroll;

            LoadBottomButtons(new TabbedButtonsModel()
            {
                // Buttons
                Button1Text = AppText.Get("Btn_Cancel"),
                Button2Text = AppText.Get("Btn_Continue"),

                // Colors
                TopBarColor = (Color)Application.Current.Resources["HomeCItemSeparatorColor"],

                // Actions
                LeftButtonClicked = async () => { await this.OnCancelClicked(); },
                RightButtonClicked = async () => { await this.OnContinueClicked(); }
            }, false);

            // A null SelectedPrescriptions counts as no selection.
            bool any = this.Data.SelectedPrescriptions?.Any() ?? false;

            if (any)
            {
                // Fire-and-forget, so the refresh does not wait for the buttons to appear.
                Task.Run(async () => { await this.ShowBottomButtonsAsync(); });
                // A card comes back selected when its prescription was selected before and its
                // payment is not complete.
                foreach(PatientRefillCard patientRefillCard in this.patientRefillCards)
                { patientRefillCard.IsSelected = this.Data.SelectedPrescriptions.Any(x => x == patientRefillCard.PatientProfile && !x.IsShowPaymentComplete); }
            }
        }

        protected override async Task<bool> OnBackActionAsync()
        {
            await this.ShowActivityIndicator(() => PaymentsController.BackBtnClicked(this.Data));
            return true;
        }


        private async Task OnCancelClicked()
        {
            // confirmExitPayment is true only when the user picks the leave option.
            bool confirmExitPayment = await this.ShowDialog(AppText.Get("AbandonWarning_Title"), 
                AppText.Get("AbandonWarning_FinishPaying"), 
                AppText.Get("AbandonWarning_YesLeave"),
                    AppText.Get("AbandonWarning_Nevermind"));
            if (confirmExitPayment)
            {
                // Detaching and nulling the timer means a later timeout cannot send the user home
                // again.
                this.patientSessionTimer.StopTimer();
                this.patientSessionTimer.Timeout -= OnTimeout;
                this.patientSessionTimer = null;
                NavController.GoHome();
            }
        }

        private async Task OnContinueClicked()
        {
            // The selection is read from the cards themselves, in the order they were built.
            var selectedProfiles = this.patientRefillCards
                .Where(x => x.IsSelected)
                .Select(x => x.PatientProfile)
                .ToList();
            // With nothing selected, Continue does nothing.
            if(selectedProfiles.Any())
            {
                await this.ShowActivityIndicator(async () =>
                {
                    this.patientSessionTimer.StopTimer();
                    this.patientSessionTimer.Timeout -= OnTimeout;
                    this.patientSessionTimer = null;
                    this.Data.SelectedPrescriptions = selectedProfiles;
                    // Taking the store from the first profile relies on MarkCardSelected showing
                    // the buttons only when every selected card shares one iStoreID.
                    PatientProfile patientProfile = this.Data.SelectedPrescriptions.First();
                    this.Data.SelectedStore = await PaymentsController.GetStoreInfo(patientProfile.iStoreID, patientProfile.vcPharmacyPhone);

                    this.Data.PreviousPage = PaymentPages.PayForPrescriptions;
                    this.Data.IsFinishedSelectingScripts = true;
                    // Data is fully updated before GoNextPage receives it to pick the next page.
                    NavController.SwitchPage(await PaymentsController.GoNextPage(this.Data));
                }, null, true);
            }
        }

        private void LoadPatientsList()
        {
            // A null Data, a null list or an empty list all show the empty layout and build no
            // cards.
            if (this.Data?.PaymentReadyPrecriptions?.Any() ?? false)
            {
                this.PrescriptionsLayout.IsVisible = true;
            }
            else
            {
                this.EmptyPrescriptionLayout.IsVisible = true;
                return;
            }

            this.PatientContainer.Children.Clear();

            // Profiles are grouped by patientGuid, and each group's heading uses the first
            // profile's names.
            var patients = this.Data.PaymentReadyPrecriptions.GroupBy(x => x.patientGuid);

            foreach (var patient in patients)
            {
                var label = new Label { Text = $"{patient.First().vcPatientFirstName} {patient.First().vcPatientLastName}" };
                label.Style = (Style)Application.Current.Resources["BodyLabelStyle"];
                label.Margin = new Thickness(0, 30, 0, 0);
                label.TextColor = Colors.Black;
                PatientContainer.Children.Add(label);

                foreach (var profile in patient)
                {
                    var card = new PatientRefillCard()
                    {
                        IsSelectable = true,
                        PatientProfile = profile,
                        SelectCommand = new Command<PatientRefillCard>(async (patientRefillCard) => { await MarkCardSelected(patientRefillCard); }),
                        ViewDetailsCommand = new Command<PatientProfile>(async (patientProfile) => { await ViewPrescriptionDetails(patientProfile); })
                    };
                    this.patientRefillCards.Add(card);
                    PatientContainer.Children.Add(card);
                }
            }
        }

        private async Task ViewPrescriptionDetails(PatientProfile patientProfile)
        {
                // The same session timer is handed to the detail page, so the session keeps
                // counting there.
                NavController.SwitchPage(await AccountController.ShowPrescriptionDetail(patientProfile,
                new AccountPatient(), this.patientSessionTimer), true, 0);
        }

        private async Task MarkCardSelected(PatientRefillCard card)
        {
            this.patientSessionTimer.ResetTimer();

            // A lazy query, so it is evaluated again each time it is used below.
            var selected = this.patientRefillCards.Where(x => x.IsSelected);
            if (selected.Any())
            {
                // Selected cards with stores 5 and 5 give one distinct ID and show the buttons.
                // Stores 5 and 7 give two, which hides the buttons and shows the error.
                if(selected.Select(x => x.PatientProfile.iStoreID).Distinct().Count() != 1)
                {
                    await HideBottomButtonsAsync();
                    // The error text and the scroll to the top happen only when the box is not
                    // already shown.
                    if (!this.ErrorBox.IsVisible)
                    {
                        this.ErrorBox.IsVisible = true;
                        this.ErrorBox.Text = AppText.Get("PayForPrescriptions_MultipleStoreError");
                        await this.MainContentWrapper.ScrollToAsync(0, 0, false);
                    }
                }
                else
                {
                    this.ErrorBox.IsVisible = false;
                    this.ErrorBox.Text = null;
                    await ShowBottomButtonsAsync();
                }
            }
            else
            {
                // When no cards are selected, the error is cleared and the buttons are hidden.
                this.ErrorBox.IsVisible = false;
                this.ErrorBox.Text = null;
                await HideBottomButtonsAsync();
            }
        }

        private async void OnViewAllClicked(object sender, EventArgs e)
        {
            await ShowActivityIndicator(async () =>
            {
                NavController.SwitchPage(await AccountController.Validate(false));
            });
        }

        private void OnScroll(object sender, ScrolledEventArgs e)
        {
            if (resetTimerCalled == false)
            {
                resetTimerCalled = true;
                // The timer is reset at once, and scroll events during the following second are
                // ignored.
                Task.Run(() =>
                {
                    // Debounce resetTimer by only allowing it to be called once every second.
                    patientSessionTimer.ResetTimer();
                    Thread.Sleep(1000);
                    resetTimerCalled = false;
                });
            }
        }

        private async void OnTimeout(object sender, EventArgs e)
        {
            // The detail page is popped first, so the alert and the return home start from this
            // page.
            if (prescriptionDetailShowing)
            {
                NavController.PopPage();
            }

            await this.ShowActivityIndicator(async () =>
            {
                // The patient list is hidden before the alert is shown.
                this.PatientContainer.IsVisible = false;
                await this.ShowAlertAsync(AppResources.Get("Prescriptions_AlertTitle"), AppResources.Get("Prescriptions_SessionTimeout"));
                // The user is cleared only after the alert has been awaited.
                AccountController.ClearUser(false);
                NavController.GoHome();

            }, AppResources.Get("Prescriptions_AlertTitle"), true);
        }
    }
}
