/*
 * Shows one step of the payment flow where the user picks how a refill is fulfilled, using a group
 * of radio buttons. The constructor records this step on the shared PaymentsModel and preselects
 * the button matching its saved method. SelectedRadioButton holds the chosen value and raises
 * change notifications for bindings. Next converts that value back to a RefillFulfillmentMethod,
 * stores it with progress flags, and lets PaymentsController choose the following page. Back
 * delegates to the controller, and Cancel goes home only after the user confirms.
 */
using System;
using System.Threading.Tasks;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using TorvaNia.Base.Models;
using TorvaNia.Shared.Controllers;
using TorvaNia.Shared.i18n;
using TorvaNia.Shared.UIControls;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Maui.Controls.Xaml;

namespace TorvaNia.Shared.Views
{
    public partial class PaymentFulfillmentMethod : BasePage
    {
        /// <summary>
        /// Backing field for SelectedRadioButton; the constructor stores a boxed
        /// RefillFulfillmentMethod value here.
        /// </summary>
        object selectedRadioButton;

        /// <summary>
        /// Data is dereferenced straight away, so the model must not be null. The current step is
        /// recorded before any UI is built.
        /// </summary>
        public PaymentFulfillmentMethod(PaymentsModel data)
        {
            Data = data;
            Data.CurrentPage = PaymentPages.FulfillmentMethod;
            InitializeComponent();        

            // Both IsChecked and SelectedRadioButton are set so the checked button and the bound
            // group value agree before the first binding pass. Any method not listed, including
            // Instore itself, lands on in-store pickup.
            switch(data.RefillFulfillmentMethod)
            {
                case RefillFulfillmentMethod.Curbside:
                    CurbsidePickupRadioButton.IsChecked = true;
                    SelectedRadioButton = RefillFulfillmentMethod.Curbside;
                    break;
                case RefillFulfillmentMethod.SameDayDelivery:
                    SameDayDeliveryRadioButton.IsChecked = true;
                    SelectedRadioButton = RefillFulfillmentMethod.SameDayDelivery;
                    break;
                case RefillFulfillmentMethod.USPSShipping:
                    USPSShippingRadioButton.IsChecked = true;
                    SelectedRadioButton = RefillFulfillmentMethod.USPSShipping;
                    break;
                case RefillFulfillmentMethod.Locker:
                    LockerPickupRadioButton.IsChecked = true;
                    SelectedRadioButton = RefillFulfillmentMethod.Locker;
                    break;
                default:
                    PickupInStoreRadioButton.IsChecked = true;
                    SelectedRadioButton = RefillFulfillmentMethod.Instore;
                    break;
            }

        }

        /// <summary>
        /// Typed as object so a radio group binding can write into it. OnNextClicked relies on its
        /// ToString giving an enum member name.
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

        public PaymentsModel Data { get; set; }

        #region Base Page Functions

        protected override void OnPageRefreshed()
        {
            base.OnPageRefreshed();

            // The page and its Content both use this page as binding context, so bindings resolve
            // against SelectedRadioButton and Data.
            BindingContext = this;
            Content.BindingContext = this;

            TitleBar.TitleBarText = AppResources.Get("PaymentFulfillmentMethod_Title");

            // Load our bottom buttons
            LoadBottomButtons(new TabbedButtonsModel
            {
                Button1Text = AppText.Get("Btn_Cancel"),
                Button2Text = AppText.Get("Btn_Next"),
                TopBarColor = (Color)Application.Current.Resources["HomeCItemSeparatorColor"],
                LeftButtonClicked = async () => { await OnCancelClicked(); },
                RightButtonClicked = async () => { await OnNextClicked(); },
            });
        }

        /// <summary>
        /// The controller call runs inside the activity indicator, and true is returned whatever
        /// the controller does.
        /// </summary>
        protected override async Task<bool> OnBackActionAsync()
        {
            await ShowActivityIndicator(
                    async () => await PaymentsController.BackBtnClicked(Data));

            return true;
        }

        #endregion
        #region Click Events

        /// <summary>
        /// Nothing changes unless the dialog returns true; on "Nevermind" the user stays on this
        /// page.
        /// </summary>
        async Task OnCancelClicked()
        {
            // Confirm that they mean TO cancel
            bool userCancel = await ShowDialog(
                    AppText.Get("AbandonWarning_Title"),
                    AppText.Get("AbandonWarning_FinishPaying"),
                    AppText.Get("AbandonWarning_YesLeave"),
                    AppText.Get("AbandonWarning_Nevermind"),
                    TextAlignment.Center,
                    true);

            // Confirm that we want to get out of here
            if (userCancel) NavController.GoHome();
        }

        async Task OnNextClicked()
        {
            // Let us know something is happening
            await ShowActivityIndicator(async () =>
            {
                RefillFulfillmentMethod f;
                // For example, Curbside gives "Curbside", which parses back to Curbside. Any value
                // that fails to parse is stored as Instore.
                Data.RefillFulfillmentMethod = Enum.TryParse(SelectedRadioButton.ToString(), out f) ? f : RefillFulfillmentMethod.Instore;
                // These flags are set before GoNextPage because the controller receives this same
                // model when it picks the next page.
                Data.IsFinishedPickupMethod = true;
                Data.PreviousPage = PaymentPages.FulfillmentMethod;
                var nextPage = await PaymentsController.GoNextPage(Data);

                // Create the next page
                NavController.SwitchPage(nextPage);
            });
        }

        /// <summary>
        /// The generator exposes this method as LockerInfoClickedCommand for binding.
        /// </summary>
        [RelayCommand]
        async Task LockerInfoClicked()
        {
            // The localized tooltip is a format string, and the app display name fills its first
            // placeholder.
            var page = new PopupPage { Text = string.Format(AppText.Get("PaymentFulfillmentMethod_LockerTooltip"), AppResources.Get("DisplayName"))};

            // The popup is pushed modally without an animation.
            await Navigation.PushModalAsync(page, false);
        }
        #endregion
    }
}
