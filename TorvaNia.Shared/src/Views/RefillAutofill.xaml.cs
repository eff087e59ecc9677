using TorvaNia.Base.Models;
using TorvaNia.Shared.Controllers;
using TorvaNia.Shared.i18n;
using TorvaNia.Shared.UIControls;

namespace TorvaNia.Shared.Views;

/// <summary>
/// This page is used for setting if a specific Rx number is to be autofilled in Refill
/// </summary>
public partial class RefillAutofill : BasePage
{
    /// <summary>
    /// All Rx information from the last search
    /// </summary>
    public RefillModel Data { get; set; }

    /// <summary>
    /// List of all Rx numbers for the search. This holds the user's changes.
    /// </summary>
    public RxNumberInfo[] TempRxNumbers { get; set; }

    public RefillAutofill(RefillModel data)
    {
        Data = data;
        // Set before InitializeComponent so the ListView binding to TempRxNumbers finds the filled
        // array.
        BindingContext = this;

        // The page edits copies so Cancel can discard changes; Data.RxNumbers stays untouched
        // until Continue replaces it.
        TempRxNumbers = new RxNumberInfo[Data.RxNumbers.Count];

        // Copies the array of Rx numbers
        for (int i = 0; i < TempRxNumbers.Length; i++)
        {
            RxNumberInfo info = Data.RxNumbers[i];
            // A new object per entry, so toggling IsAutofill in the list never reaches the
            // originals in Data.
            TempRxNumbers[i] = new RxNumberInfo()
            {
                RxNumber = info.RxNumber,
                IsAutofill = info.IsAutofill,
                Result = info.Result,
                RxEntryMethod = info.RxEntryMethod,
                vcCompanyStoreID = info.vcCompanyStoreID
            };
        }

        InitializeComponent();

        TitleBar.TitleBarText = AppResources.Get("PrescriptionItem_AutofillLabel");

        LoadBottomButtons(new TabbedButtonsModel()
        {
            Button1Text = AppText.Get("Btn_Cancel"),
            Button2Text = AppText.Get("Btn_Continue"),
            TopBarColor = (Microsoft.Maui.Graphics.Color)Application.Current!.Resources!["HomeCItemSeparatorColor"],

            LeftButtonClicked = async () =>
            {
                await Exit();
            },
            RightButtonClicked = async () =>
            {
                await OnContinue();
            }
        }, true);
    }

    /// <summary>
    /// Saves all changes the user's made
    /// </summary>
    private async Task OnContinue()
    {
        // Swaps in a fresh list built from the edited copies, which commits every row's change at
        // once.
        Data.RxNumbers = new List<RxNumberInfo>(TempRxNumbers);

        await Exit();
    }

    private async Task Exit()
    {
        await ShowActivityIndicator(async () =>
        {
            // Cleared on both Cancel and Continue so GetNextPage moves past this step instead of
            // returning here.
            Data.ShowAutofill = false;
            NavController.SwitchPage(await RefillController.GetNextPage(Data), true, 1);
        });
    }
}
