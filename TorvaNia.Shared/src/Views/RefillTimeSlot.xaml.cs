/*
 * Runs the pickup-time step of the refill payment flow. Each refresh binds the injected view
 * model, sets the title and adds Cancel and Next buttons. Next marks pickup time as finished on
 * the shared data, then asks RefillPaymentsController for the next page. Back passes that data and
 * this step's page ID to the controller. Cancel asks for confirmation first, then switches to
 * whatever page account validation returns.
 */
using TorvaNia.Base.Models;
using TorvaNia.Shared.Controllers;
using TorvaNia.Shared.i18n;
using TorvaNia.Shared.ViewModels;

namespace TorvaNia.Shared.Views;
public partial class RefillTimeSlot
{

    private readonly PickupTimeViewModel viewModel;
    /// <summary>
    /// Tells RefillPaymentsController which step the back action starts from.
    /// </summary>
    RefillPaymentPages PageID = RefillPaymentPages.SelectPickupTime;

    public RefillTimeSlot(PickupTimeViewModel viewModel)
    {
        this.viewModel = viewModel;
        InitializeComponent();
    }

    protected override void OnPageRefreshed()
    {
        base.OnPageRefreshed();
        Content.BindingContext = viewModel;
        TitleBar.TitleBarText = AppResources.Get("RefillTimeSlot_Title");
        LoadBottomButtons(new TabbedButtonsModel
        {
            Button1Text = AppText.Get("Btn_Cancel"),
            Button2Text = AppText.Get("Btn_Next"),
            TopBarColor = (Color)Application.Current.Resources["HomeCItemSeparatorColor"],
            LeftButtonClicked = async () => await OnCancelClicked(),
            RightButtonClicked = async () => await OnNextClicked(),
        });
    }

    protected override async Task<bool> OnBackActionAsync()
    {
        await ShowActivityIndicator(async () => await RefillPaymentsController.BackBtnClicked(PageID, viewModel.Data));
        // Returns true only after the controller's back handling has finished.
        return true;
    }

    private async Task OnCancelClicked()
    {
        var result = await ShowDialog(AppText.Get("AbandonWarning_Title"), AppText.Get("AbandonWarning_FinishRefill"), AppText.Get("AbandonWarning_YesLeave"), AppText.Get("AbandonWarning_Nevermind"), textAlignment: TextAlignment.Center);
        // Only a yes leaves the flow; that switch passes false, while Next passes true.
        if (result)
        {
            var page = await AccountController.Validate(false);
            NavController.SwitchPage(page, false);
        }
    }

    private async Task OnNextClicked()
    {
        // This is set before GetNextPage so the controller sees this step as done when it picks
        // the next page.
        viewModel.Data.IsFinishedPickupTime = true;
        await ShowActivityIndicator(async () =>
        {
            var pageToSwitch = await RefillPaymentsController.GetNextPage(viewModel.Data);
            NavController.SwitchPage(pageToSwitch, true);
        });
    }
}
