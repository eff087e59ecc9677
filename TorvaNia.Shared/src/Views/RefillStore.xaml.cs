/*
 * Lets the user confirm a store during the refill flow, sharing one RefillModel with the store
 * search and RefillController. Continuing advances only once a store is set; back and continue run
 * under the activity indicator, and cancel goes home.
 */
using TorvaNia.Shared.Controllers;
using TorvaNia.Shared.i18n;
using TorvaNia.Shared.ViewModels;
using TorvaNia.Base.Models;
using System;
using System.Threading.Tasks;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Shapes;
using Microsoft.Maui.Graphics;
using Microsoft.Maui.Layouts;


namespace TorvaNia.Shared.Views
{
    public partial class RefillStore : BasePage
    {
        private RefillPages PageID;
        /// <summary>
        /// Shared refill state; the store search receives this same object as its process model.
        /// </summary>
        public RefillModel Data { get; set; }

        public RefillStore(RefillModel data)
        {
            Data = data;
            Content.BindingContext = this;
            InitializeComponent();

            TitleBar.TitleBarText = AppResources.Get("RefillStore_Title");
            LoadBottomButtons(new TabbedButtonsModel()
            {
                Button1Text = AppText.Get("Btn_Cancel"),
                Button2Text = AppText.Get("Btn_Continue"),
                TopBarColor = (Color)Application.Current.Resources["HomeCItemSeparatorColor"],
                LeftButtonClicked = OnCancelClicked,
                RightButtonClicked = async () => { await OnContinueClicked(); }
            }, true);
        }

        protected override async Task<bool> OnBackActionAsync()
        {
            // The controller decides where back leads, given the current page id and data.
            await ShowActivityIndicator(async () => { await RefillController.BackBtnClicked(PageID, Data); }, null, false);

            return true; //override default hardware back button action
        }

        public Command StoreClicked
        {
            // A new Command is built on each read; it opens the store search tagged as the refill
            // process.
            get { return new Command(() => NavController.SwitchPage(StoreLocatorController.ShowStoreSearch(new StoreLocatorModel { Process = MainProcesses.Refill, ProcessModel = Data }), true, 1));  }
        }

        private async Task OnContinueClicked()
        {
            await ShowActivityIndicator(async () =>
            {
                // Without a selected store the user gets an alert and stays here; Data is left
                // unchanged.
                if (Data.SelectedStore == null)
                {
                    await ShowAlertAsync(AppResources.Get("RefillStore_AlertTitle"), AppResources.Get("RefillStore_NoStore"), null, TextAlignment.Center);
                    return;
                }

                // The flag is set before GetNextPage is awaited, so the model passed to it already
                // records the store step as finished.
                Data.IsFinishedSelectStore = true;
                NavController.SwitchPage(await RefillController.GetNextPage(Data), true, 1);
            }, AppResources.Get("RefillStore_AlertTitle"), false);
        }

        private void OnCancelClicked()
        {
            NavController.GoHome();
        }

    }
}
