using System.Diagnostics.CodeAnalysis;
using TorvaNia.Base.Models;
using TorvaNia.Shared.Controllers;
using TorvaNia.Shared.i18n;

namespace TorvaNia.Shared.Views;

public partial class RefillSingleRecurring : BasePage
{
    /// <summary>
    /// Stores the model before building the UI, then preselects the radio button from the model's
    /// refill type so the page opens with the earlier choice.
    /// </summary>
    public RefillSingleRecurring(RefillPaymentModel data)
    {
        Data = data;
        InitializeComponent();

        // Any refill type other than Single, not only Recurring, selects the recurring option.
        if (data.RefillType == RefillType.Single)
        {
            SingleRadioButton.IsChecked = true;
            SelectedRadioButton = RefillType.Single;
        }
        else
        {
            RecurringRadioButton.IsChecked = true;
            SelectedRadioButton = RefillType.Recurring;
        }
    }

    public RefillPaymentModel Data { get; set; }

    private object selectedRadioButton;
    private RefillPaymentPages PageID;
    /// <summary>
    /// Holds the chosen option as an object and raises a change notification so bound controls stay
    /// in sync.
    /// </summary>
    public object SelectedRadioButton
    {
        get => selectedRadioButton;
        set
        {
            selectedRadioButton = value;
            OnPropertyChanged(nameof(SelectedRadioButton));
        }
    }

    protected override void OnPageRefreshed()
    {
        base.OnPageRefreshed();

        // The page and its content both bind to this page, so the XAML reads SelectedRadioButton
        // from here.
        BindingContext = this;
        Content.BindingContext = this;

        TitleBar.TitleBarText = AppResources.Get("RefillSingleRecurring_Title");

        var uiDataModel = new TabbedButtonsModel
        {
            Button1Text = AppText.Get("Btn_Cancel"),
            Button2Text = AppText.Get("Btn_Next"),
            TopBarColor = (Color)Application.Current.Resources["HomeCItemSeparatorColor"],
            LeftButtonClicked = async () => await OnCancelClicked(),
            RightButtonClicked = async () => await OnNextClicked()
        };
        LoadBottomButtons(uiDataModel, true);
    }

    /// <summary>
    /// Back navigation goes to the refill controller with this page's ID and the current model, and
    /// returning true marks the back action as handled.
    /// </summary>
    protected override async Task<bool> OnBackActionAsync()
    {
        await ShowActivityIndicator(async () =>
            await RefillPaymentsController.BackBtnClicked(PageID, Data));

        return true;
    }

    #region Command methods
    private async Task OnCancelClicked()
    {
        var confirm = await ShowDialog(AppText.Get("AbandonWarning_Title"), AppText.Get("AbandonWarning_FinishRefill"), AppText.Get("AbandonWarning_YesLeave"), AppText.Get("AbandonWarning_Nevermind"));
        // Leaves only when the user confirms, going to the page chosen by account validation, with
        // no animation.
        if (confirm)
        {
            NavController.SwitchPage(await AccountController.Validate(false), showAnimation: false);
        }
    }

    private async Task OnNextClicked()
    {
        // The selection is parsed by its text, so RefillType.Recurring or the string "Recurring"
        // both give Recurring, and any text that fails to parse falls back to Single.
        Data.RefillType = System.Enum.TryParse<RefillType>(SelectedRadioButton.ToString(), out var refillType) ? refillType : RefillType.Single;
        // Set before asking the controller for the next page, which receives this updated model.
        Data.IsFinishedRefillType = true;

        await ShowActivityIndicator(async () =>
        {
            NavController.SwitchPage(await RefillPaymentsController.GetNextPage(Data));
        });
    }
    #endregion
}
