/*
 * Confirmation page shown after a refill is submitted. The constructor keeps the payment data and
 * submit info, sets MedSync eligibility from the result's settings, and copies each prescription's
 * status text onto the matching patient profile before the XAML UI is built. On refresh, the page
 * content is bound to the page itself and the title is set. The home button and the back action
 * both go home behind an activity indicator. The MedSync button shows an info dialog and, if the
 * user accepts, posts a lead for the submitted batch.
 */
using System.Linq; 
using System.Threading.Tasks;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Shapes;
using TorvaNia.Base;
using TorvaNia.Base.Helpers;

using TorvaNia.Shared.Controllers;
using TorvaNia.Shared.i18n;
using TorvaNia.Shared.Services.Diagnostics;

namespace TorvaNia.Shared.Views
{
    public partial class RefillConfirmation : BasePage
    {
        /// <summary>
        /// Holds the patient profiles whose status fields are filled in by MapRxStatusMessages.
        /// </summary>
        public TorvaNia.Base.Models.RefillPaymentModel Data { get; set; }
        public TorvaNia.Base.Models.RefillModels.SubmitRefillInfo RefillInfo { get; set; }
        public bool MedSyncEligible { get; set; }


        public RefillConfirmation(Base.Models.RefillPaymentModel data, Base.Models.RefillModels.SubmitRefillInfo refillInfo, Base.Models.RefillModels.RefillResultInfo resultInfo)
        {
            // Data must be assigned before MapRxStatusMessages runs, because that method looks up
            // profiles in Data.
            Data = data;
            RefillInfo = refillInfo;
            SetMedSyncEligible(resultInfo);
            MapRxStatusMessages(resultInfo);
            CanNavigateBackward(false);
            InitializeComponent();
        }

        protected override void OnPageRefreshed()
        {
            base.OnPageRefreshed();
            // Set again on every refresh so that bindings in the content resolve against this
            // page's properties.
            Content.BindingContext = this;
            TitleBar!.TitleBarText = AppResources.Get("RefillConfirmation_Title");
        }

        private void SetMedSyncEligible(Base.Models.RefillModels.RefillResultInfo refillResultInfo)
        {
            // Starts false, so a missing or false setting leaves the page not eligible.
            MedSyncEligible = false;
            // Keys are lowercased before comparison, so "MedSync" and "MEDSYNC" both match; only
            // the first match is used.
            var medsyncSetting = refillResultInfo.Settings.FirstOrDefault(x => x.vcKeyName.ToLower() == "medsync");
            if (medsyncSetting != null)
            {
                if (SafeConvert.ToBool(medsyncSetting.bIntValue))
                {
                    MedSyncEligible = true;
                    Analytics.LogInfo("Modal_medsync_display",
                        "Patient eligible for Medsync");
                }
            }
        }

        private void MapRxStatusMessages(Base.Models.RefillModels.RefillResultInfo resultInfo)
        {
            foreach (var rxResult in resultInfo.RXResults)
            {
                // Matches a result to a profile by prescription number. Results with no matching
                // profile are skipped, and when profiles share a number only the first is updated.
                var profile = Data.PatientProfiles.FirstOrDefault(x => x.rxNum == rxResult.vcRefillNumber);
                if (profile != null)
                {                                      
                    // For example, an active auto fill with message "Submitted" gives "Auto Refill
                    // Requested - Submitted"; otherwise the message is used unchanged.
                    profile.rxStatusMessage = SafeConvert.ToBool(rxResult.iAutoFillActive) ?
                        $"{"Auto Refill Requested"} - {rxResult.vcRXRefillMessage}" : rxResult.vcRXRefillMessage;
                    profile.rxStatusDetail = rxResult.vcRXRefillDetail;                                                         
                }
            }
        }

        private async void OnBackToHomeClicked(object sender, System.EventArgs e)
        {           
            await ShowActivityIndicator(async() =>
            {
                // Task.FromResult only gives the async lambda something to await; the navigation
                // itself is the call above.
                NavController.GoHome();
                await Task.FromResult(true);
            });
        }

        protected override async Task<bool> OnBackActionAsync()
        {
            await ShowActivityIndicator(async () =>
            {
                NavController.GoHome();
                await Task.FromResult(true);
            });

            // Returns true after starting the same home navigation that the button uses.
            return true;
        }

        public ScrollView MsInfoView
        {
            get
            {                
                // The empty labels act as blank lines between the three body paragraphs. A new
                // view tree is built on each get.
                var layout = new StackLayout
                {
                    Children =
                    {
                        new Label { Text = AppResources.Get("MedSyncInfo_Body1") },
                        new Label { Text = "" },
                        new Label { Text = AppResources.Get("MedSyncInfo_Body2") },
                        new Label { Text = "" },
                        new Label { Text = AppResources.Get("MedSyncInfo_Body3") },
                        new Label { Text = "" },
                    }
                };

                return new ScrollView { Content = layout };
            }
        }

        private async void MedSync_Clicked(object sender, System.EventArgs e)
        {
            await ShowActivityIndicator(async () =>
            {
                var result = await ShowDialog(
                AppResources.Get("MedSyncInfo_Title"),
                MsInfoView,
                AppResources.Get("MedSyncInfo_Yes"),
                AppResources.Get("MedSyncInfo_Cancel"));

                // True when the user picks the Yes option, false on Cancel.
                if (result)
                {
                    Analytics.LogInfo("Modal_medsync_yes", "Medsync Interest Clicked");
                    // The lead is tied to the batch ID of the submitted refill.
                    var medSyncResult = await RefillController.MedSyncPostLead(RefillInfo.iBatchID);

                    // A null or empty reply shows no alert.
                    if (!string.IsNullOrEmpty(medSyncResult))
                    {
                        await ShowAlert(
                            AppResources.Get("MedSyncInfo_Title"),
                            medSyncResult,
                            null,
                            TextAlignment.Center);
                    }
                }
                else
                {
                    Analytics.LogInfo("Modal_medsync_no", "Medsync Interest canceled");
                }
            });
        }

    }
}
