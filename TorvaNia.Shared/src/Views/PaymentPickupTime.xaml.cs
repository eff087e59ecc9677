/*
 * Runs the pickup-time step of the payment flow. Construction marks the shared payments model as
 * being on this step, and each refresh sets the title and wires the Cancel and Next bottom
 * buttons. Next marks the step finished and asks the payments controller for the following page.
 * Back goes through the controller's back handling, and a confirmed Cancel leaves for whatever
 * page account validation returns.
 */
using TorvaNia.Base;
using TorvaNia.Base.Models;
using TorvaNia.Base.Services;
using TorvaNia.Shared.Controllers;
using TorvaNia.Shared.i18n;
using TorvaNia.Shared.ViewModels;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

using Newtonsoft.Json;

namespace TorvaNia.Shared.Views;

public partial class PaymentPickupTime : BasePage
{
	public PickupTimeViewModel ViewModel { get; set; }

	public PaymentPickupTime(PickupTimeViewModel viewModel)
	{
		ViewModel = viewModel;

		// Done at construction, so the shared payments model names this step before the page is
		// shown.
		ViewModel.PaymentsModel.CurrentPage = PaymentPages.PickupTime;
		InitializeComponent();
	}

    protected override void OnPageRefreshed()
    {
        base.OnPageRefreshed();


        TitleBar.TitleBarText = AppResources.Get("PaymentPickupTime_Title");

        var buttonInfo = new TabbedButtonsModel()
        {
            Button1Text = AppText.Get("Btn_Cancel"),
            Button2Text = AppText.Get("Btn_Next"),
            TopBarColor = (Color)Application.Current.Resources["HomeCItemSeparatorColor"]
        };

        buttonInfo.LeftButtonClicked = async () => await OnCancelClicked();
        buttonInfo.RightButtonClicked = async () => await OnNextClicked();

		LoadBottomButtons(buttonInfo, true);
    }

    /// <summary>
    /// Back Button Action
    /// </summary>
    protected override async Task<bool> OnBackActionAsync()
    {
        await ShowActivityIndicator(async () =>
        {
            await PaymentsController.BackBtnClicked(ViewModel.PaymentsModel);
        }, null);

        return true;
    }

    private async Task OnCancelClicked()
    {
        var cancelPayment = await ShowDialog(AppText.Get($"AbandonWarning_Title"), AppText.Get($"AbandonWarning_FinishPaying"), AppText.Get($"AbandonWarning_YesLeave"), AppText.Get($"AbandonWarning_Nevermind"));
        // Only a confirmed abandon leaves the flow; declining keeps the user on this page.
        if (cancelPayment)
        {
            var currentPage = await AccountController.Validate();
            NavController.SwitchPage(currentPage);
        }
    }

    private async Task OnNextClicked()
    {
        // Both fields are set before GoNextPage, which receives this model when choosing the next
        // page.
        ViewModel.PaymentsModel.IsFinishedPickupTime = true;
        ViewModel.PaymentsModel.PreviousPage = PaymentPages.PickupTime;
        await ShowActivityIndicator(async () =>
        {
            NavController.SwitchPage(await PaymentsController.GoNextPage(ViewModel.PaymentsModel), true);
        }, null);
    }
}
