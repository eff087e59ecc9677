using CommunityToolkit.Maui.Behaviors;
using TorvaNia.Base.Models;
using TorvaNia.Base.Models.PatientModels;
using TorvaNia.Shared.Controllers;
using TorvaNia.Shared.i18n;
using TorvaNia.Shared.UIControls.SelectedStoreViewConverter;

namespace TorvaNia.Shared.Views;

/// <summary>
/// This page is used within the Manage Refills wizard and provides the user a summary of the refill details before submission.
/// </summary>
public partial class RefillReviewOrder : BasePage
{
    /// <summary>
    /// Gets the data model for the RefillReviewOrder page.
    /// </summary>
    /// <value>Returns the data returned from the backend during refill submission.</value>
    public RefillPaymentModel Data { get; set; }

    /// <summary>
    /// Determines whether the pickup time should be displayed on the page.
    /// </summary>
    /// <value>True or False</value>
    /// <remarks>Based on a feature flag and whether the patient is pickup.</remarks>
    public bool DisplayRefillPickupTime { get; set; }

    RefillPaymentPages PageID = RefillPaymentPages.ReviewRefill;

    /// <summary>
    /// Constructor for the page that displays the rx for refill, the refill type, and the store and time for pickup if applicable.
    /// </summary>
    /// <param name="data">A data model provided by the backend that supplies the data used to provide details on the page.</param>
    public RefillReviewOrder(RefillPaymentModel data)
    {
        Data = data;
        // Pickup time shows only when the feature flag is on, the refill is pickup, and it is not
        // treated as a transfer; computed once, so later changes to Data are not reflected.
        DisplayRefillPickupTime = Services.Features.IsEnableRefillPickupTime && !Data.bTreatAsTransfer && Data.RefillFullfillmentType == Base.Models.RefillFullfillmentType.Pickup;

        // For autofill, every prescription is flagged and each profile gets the auto-refill status
        // message before InitializeComponent, so the summary binds to the updated values.
        if (data.RefillType == RefillType.Recurring)
        {
            data.PrescriptionsToSubmit.ForEach(x =>
            {
                x.IsAutofill = true;
            });

            data.PatientProfiles.ForEach(x =>
            {
                x.rxStatusMessage = AppText.Get("RefillReviewOrder_AutoRefillRequested");
            });
        }

        InitializeComponent();
    }

    /// <inheritdoc />
    protected override void OnPageRefreshed()
    {
        base.OnPageRefreshed();
        // The binding context is the page, so XAML paths go through Data or
        // DisplayRefillPickupTime.
        Content.BindingContext = this;

        TitleBar.TitleBarText = AppResources.Get("RefillReviewOrder_Title");
    }

    /// <inheritdoc />
    protected async override Task<bool> OnBackActionAsync()
    {
        await ShowActivityIndicator(async () =>
        {
            // The autofill status message is only for this review page, so it is cleared before
            // leaving; every navigation path except submit and cancel does the same.
            Data.PatientProfiles.ForEach(x =>
            {
                x.rxStatusMessage = null;
            });

            // Returning true reports the back action as handled, so the controller decides the
            // previous page.
            await RefillPaymentsController.BackBtnClicked(PageID, Data);
        });

        return true;
    }

    async Task OnNextClicked()
    {
        Data.IsFinishedPickupTime = true;
        await ShowActivityIndicator(async () =>
        {
            Data.PatientProfiles.ForEach(x =>
            {
                x.rxStatusMessage = null;
            });

            NavController.SwitchPage(await RefillPaymentsController.GetNextPage(Data), true);
        });
    }

    /// <summary>
    /// Clearing this flag before navigating makes GetNextPage route back to the fulfillment-type
    /// step instead of returning here.
    /// </summary>
    async void OnEditFullfillmentTypeClicked(object sender, EventArgs e)
    {
        Data.IsFinishedRefillFullfillment = false;

        await ShowActivityIndicator(async () =>
        {
            Data.PatientProfiles.ForEach(x =>
            {
                x.rxStatusMessage = null;
            });

            NavController.SwitchPage(await RefillPaymentsController.GetNextPage(Data), true);
        });
    }

    /// <summary>
    /// The store search gets Data as its process model so the chosen store is written back into
    /// this refill.
    /// </summary>
    async void OnEditPickupStoreClicked(object sender, EventArgs e)
    {
        var storeSearchModel = new StoreLocatorModel();
        storeSearchModel.Process = MainProcesses.RefillPayments;
        storeSearchModel.ProcessModel = Data;

        await ShowActivityIndicator(async () =>
        {
            Data.PatientProfiles.ForEach(x =>
            {
                x.rxStatusMessage = null;
            });

            NavController.SwitchPage(StoreLocatorController.ShowStoreSearch(storeSearchModel), true);
        });
    }

    /// <summary>
    /// Clearing IsFinishedPickupTime makes GetNextPage route back to the pickup-time step;
    /// OnNextClicked sets it true for the opposite effect.
    /// </summary>
    async void OnEditPickupTimeClicked(object sender, EventArgs e)
    {
        Data.IsFinishedPickupTime = false;

        await ShowActivityIndicator(async () =>
        {
            Data.PatientProfiles.ForEach(x =>
            {
                x.rxStatusMessage = null;
            });

            NavController.SwitchPage(await RefillPaymentsController.GetNextPage(Data), true);
        });
    }

    /// <summary>
    /// HasSubmittedRefill is set before GetNextPage so the controller treats this navigation as a
    /// submission rather than a return to an edit step.
    /// </summary>
    async void OnSubmitRefillClicked(object sender, EventArgs e)
    {
        Data.HasSubmittedRefill = true;

        await ShowActivityIndicator(async () =>
        {
            NavController.SwitchPage(await RefillPaymentsController.GetNextPage(Data), true);
        });
    }

    async void OnCancelClicked(object sender, EventArgs e)
    {
        // Abandoning discards the wizard and goes to whatever page account validation returns,
        // without the animated transition the wizard steps use.
        if (await ShowDialog(AppText.Get("AbandonWarning_Title"), AppText.Get("AbandonWarning_FinishRefill"), AppText.Get("AbandonWarning_YesLeave"), AppText.Get("AbandonWarning_Nevermind")))
        {
            NavController.SwitchPage(await AccountController.Validate(), false);
        }
    }

    async void OnLearnMoreClicked(object sender, EventArgs e)
    {
        await ShowAlertAsync(
            AppText.Get("RefillReviewOrder_LearnMoreTitle"),
            GetLearnMoreBody()
        );
    }

    View GetLearnMoreBody() => new StackLayout()
    {
        Spacing = 25,
        Children =
        {
            new Label() { Text = AppText.Get("RefillReviewOrder_LearnMoreExplain"), Style = (Style)Application.Current.Resources["BodyLabelStyle"], HorizontalOptions = LayoutOptions.Center, HorizontalTextAlignment = TextAlignment.Center, Margin = new Thickness(0, -10, 0, 0) },
            new Label() { Text = AppText.Get("RefillReviewOrder_LearnMoreNote"), Style = (Style)Application.Current.Resources["LegalStyle"], HorizontalOptions = LayoutOptions.Center, HorizontalTextAlignment = TextAlignment.Center }
        }
    };
}
