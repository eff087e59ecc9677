/*
 * Lets the user choose pickup or delivery for a refill held in a RefillPaymentModel, then moves
 * the refill flow on. The constructor preselects a radio button from the model's current type.
 * Each page refresh rebinds the page, builds the Cancel/Next buttons and asks
 * RefillPaymentsController for the selected store's fulfillment options. SelectedRadioButton holds
 * the choice until Next writes it into the shared model, and the controller uses that model to
 * pick the following page.
 */
using System.Runtime.CompilerServices;
using TorvaNia.Base.Helpers;
using TorvaNia.Base.Models;
using TorvaNia.Shared.Controllers;
using TorvaNia.Shared.i18n;

namespace TorvaNia.Shared.Views;

public partial class RefillFullfillmentType : BasePage
{
    public RefillFullfillmentType(RefillPaymentModel data)
    {
        Data = data;
        InitializeComponent();


        // Any stored type other than Pickup, including Delivery, preselects Delivery.
        if (data.RefillFullfillmentType == Base.Models.RefillFullfillmentType.Pickup)
        {
            PickupRadioButton.IsChecked = true;
            SelectedRadioButton = Base.Models.RefillFullfillmentType.Pickup;
        }
        else
        {
            DeliveryRadioButton.IsChecked = true;
            this.selectedRadioButton = Base.Models.RefillFullfillmentType.Delivery;
        }
    }

    public RefillPaymentModel Data { get; set; }

    private object selectedRadioButton;

    public object SelectedRadioButton
    {
        get => selectedRadioButton;
        set
        {
            selectedRadioButton = value;
            OnPropertyChanged(nameof(SelectedRadioButton));
        }
    }

    RefillPaymentPages pageId = RefillPaymentPages.SelectFullfillmentType;

    protected override async void OnPageRefreshed()
    {
        base.OnPageRefreshed();
        // The page is its own binding context, so XAML bindings read Data and SelectedRadioButton
        // directly.
        this.BindingContext = this;
        Content.BindingContext = this;
        TitleBar.TitleBarText = AppResources.Get("RefillFullfillmentType_Title");
        LoadBottomButtons(new TabbedButtonsModel
        {
            Button1Text = AppText.Get("Btn_Cancel"),
            Button2Text = AppText.Get("Btn_Next"),
            TopBarColor = (Microsoft.Maui.Graphics.Color)Application.Current.Resources["HomeCItemSeparatorColor"],
            LeftButtonClicked = async () => await OnCancelClicked(),
            RightButtonClicked = async () => await OnNextClicked()
        }, true);

        var lanreRoStoreFulfillmentConfig = await RefillPaymentsController.GetStoreFullfillmentOptionsAsync(Data.SelectedStore.iStoreID);
        // Delivery is shown only when the store config exists and reports
        // isTwoThreeDayUSPSService; a null config hides it. When Delivery is hidden, the choice
        // moves to Pickup.
        DeliveryRadioButton.IsVisible = lanreRoStoreFulfillmentConfig != null ? SafeConvert.ToBool(lanreRoStoreFulfillmentConfig.isTwoThreeDayUSPSService) : false;
        if (!DeliveryRadioButton.IsVisible)
        {
            PickupRadioButton.IsChecked = true;
            SelectedRadioButton = Base.Models.RefillFullfillmentType.Pickup;
        }
    }

    /// <summary>
    /// Hands navigation to the controller with this page's id and the shared model, then always
    /// returns true.
    /// </summary>
    protected override async Task<bool> OnBackActionAsync()
    {
        await ShowActivityIndicator(async () =>
        {
            await RefillPaymentsController.BackBtnClicked(pageId, Data);
        },null, false);

        return true;
    }

    async Task OnCancelClicked()
    {
        // Leaves the flow only if the user confirms the dialog; the page
        // AccountController.Validate returns becomes the destination.
        if (await ShowDialog(AppText.Get("AbandonWarning_Title"), AppText.Get("AbandonWarning_FinishRefill"), AppText.Get("AbandonWarning_YesLeave"), AppText.Get("AbandonWarning_Nevermind")))
        {
            NavController.SwitchPage(await AccountController.Validate());
        }
    }

    async Task OnNextClicked()
    {
        Base.Models.RefillFullfillmentType d;
        // The enum value is converted to its name and parsed back, so Delivery becomes "Delivery"
        // and then Delivery again; if the parse fails, Pickup is used.
        Data.RefillFullfillmentType = System.Enum.TryParse(SelectedRadioButton.ToString(), out d) ? d : Base.Models.RefillFullfillmentType.Pickup;
        // Marks this step done on the shared model before the controller picks the next page from
        // it.
        Data.IsFinishedRefillFullfillment = true;

        await ShowActivityIndicator(async () =>
        {
            NavController.SwitchPage(await RefillPaymentsController.GetNextPage(Data), true);
        }, null, false);
    }

    async void OnEditPickupStoreClicked(object sender, EventArgs e)
    {
        var storeSearchModel = new StoreLocatorModel();
        
        storeSearchModel.Process = MainProcesses.Refill;
        // Passing the refill model lets the store search stay tied to this refill.
        storeSearchModel.ProcessModel = Data;
        
        await ShowActivityIndicator(async () =>
        {
            // Each patient profile's rxStatusMessage is cleared before the user leaves to choose
            // another store.
            Data.PatientProfiles.ForEach(x=>x.rxStatusMessage = null);
            NavController.SwitchPage(StoreLocatorController.ShowStoreSearch(storeSearchModel), true);
        },null, false);
    }
}
