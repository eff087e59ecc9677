/*
 * Edits the delivery address held in a shared PaymentsModel during the payment flow. The
 * constructor marks the model's current page, fills the entries from any saved ShippingAddress,
 * and wires the Cancel and Update buttons. Update clears old error marks, validates every field,
 * builds a new address from the entries, sends it through PaymentsController and switches to the
 * page the controller picks next. Cancel and back both hand the model to the controller's back
 * handler.
 */
using TorvaNia.Base.Models;
using TorvaNia.Base.Models.PatientModels;
using TorvaNia.Shared.Behaviors;
using TorvaNia.Shared.Controllers;
using TorvaNia.Shared.i18n;
using TorvaNia.Shared.Services;

namespace TorvaNia.Shared.Views;

public partial class PaymentDeliveryAddress : BasePage
{
    #region Fields

    private PaymentsModel data;

    #endregion

    #region Constructors

    public PaymentDeliveryAddress(PaymentsModel data)
    {
        this.data = data;
        // This is set before the view is built, so the model passed to BackBtnClicked and
        // GoNextPage already names this page as current.
        this.data.CurrentPage = PaymentPages.UpdateDeliveryAddress;

        InitializeComponent();
        SetupView();

        // Bindings in the page's XAML resolve against the page itself, not the model.
        Content.BindingContext = this;

        TitleBar.TitleBarText = AppResources.Get("PaymentDeliveryAddress_Title");
        LoadBottomButtons(new TabbedButtonsModel()
        {
            Button1Text = AppText.Get("Btn_Cancel"),
            Button2Text = AppText.Get("Btn_Update"),
            TopBarColor = (Color)Application.Current.Resources["HomeCItemSeparatorColor"],
            LeftButtonClicked = async () => await OnCancelClicked(),
            RightButtonClicked = async () => await OnUpdateClicked(),
        });
    }

    #endregion

    #region Functions

    protected override async Task<bool> OnBackActionAsync()
    {
        // Back navigation is left to the controller with the shared model, and this override then
        // reports true.
        await PaymentsController.BackBtnClicked(data);
        return true;
    }

    private void SetupView()
    {
        // With no saved address the entries keep their XAML defaults. The apartment entry is not
        // filled here because a saved vcAddress already holds street and suite joined.
        if (data.ShippingAddress != null)
        {
            FirstNameEntry.Text = data.ShippingAddress.vcFirstName;
            LastNameEntry.Text = data.ShippingAddress.vcLastName;
            StreetAddressEntry.Text = data.ShippingAddress.vcAddress;
            CityEntry.Text = data.ShippingAddress.vcCity;
            StateEntry.Text = data.ShippingAddress.vcState;
            ZipEntry.Text = data.ShippingAddress.vcZip;
        }
    }

    private async Task OnCancelClicked()
    {
        var response = await ShowDialog(
            AppText.Get("AbandonWarning_Title"),
            AppText.Get("AbandonWarning_FinishUpdatingDeliveryAddress"),
            AppText.Get("AbandonWarning_YesLeave"),
            AppText.Get("AbandonWarning_Nevermind"));

        // Declining the dialog leaves the page and its typed values as they were.
        if (response)
        {
            await OnBackActionAsync();
        }
    }

    private async Task OnUpdateClicked()
    {
        // This must run first because ValidateFields only ever sets IsErrored to true. Without the
        // reset, a field fixed since the last attempt would still count as errored.
        ResetErrors();

        bool hasErrors = ValidateFields();
        if (hasErrors) return;

        try
        {
            // The model's address is replaced before the server call, so if that call throws the
            // model keeps this unsaved copy. Street and suite are joined and trimmed: "12 Main St"
            // with an empty suite gives "12 Main St", and with "Apt 4" it gives "12 Main St Apt
            // 4". A state of "ny" becomes "NY".
            data.ShippingAddress = new ShippingAddress()
            {
                vcFirstName = FirstNameEntry.Text,
                vcLastName = LastNameEntry.Text,
                vcAddress = (StreetAddressEntry.Text + " " + (AptSuiteEntry.Text ?? string.Empty)).Trim(),
                vcCity = CityEntry.Text,
                vcState = StateEntry.Text.ToUpper(),
                vcZip = ZipEntry.Text,
            };

            await ShowActivityIndicator(async delegate ()
            {
                // The address returned by the controller replaces the local one before the next
                // page is chosen from the model.
                data.ShippingAddress = await PaymentsController.UpdateShippingAddressAsync(data.ShippingAddress);

                NavController.SwitchPage(await PaymentsController.GoNextPage(data), true);
            });
        }
        catch (UserException e)
        {
            // Only UserException is caught here, and its message is shown in the error box.
            ErrorBox.IsVisible = true;
            ErrorBox.Text = e.Message;
        }
    }

    private void ResetErrors()
    {
        ErrorBox.IsVisible = false;
        ErrorBox.Text = null;
        FirstNameEntry.OptionalText = null; FirstNameEntry.IsErrored = false;
        LastNameEntry.OptionalText = null; LastNameEntry.IsErrored = false;
        StreetAddressEntry.OptionalText = null; StreetAddressEntry.IsErrored = false;
        CityEntry.OptionalText = null; CityEntry.IsErrored = false;
        StateEntry.OptionalText = null; StateEntry.IsErrored = false;
        ZipEntry.OptionalText = null; ZipEntry.IsErrored = false;
    }
    private bool ValidateFields()
    {
        // Every check runs rather than stopping at the first failure, so all bad fields are marked
        // in one pass.
        if (string.IsNullOrWhiteSpace(FirstNameEntry.Text))
        {
            FirstNameEntry.OptionalText = AppResources.Get("Required_FirstName");
            FirstNameEntry.IsErrored = true;
        }
        if (string.IsNullOrWhiteSpace(LastNameEntry.Text))
        {
            LastNameEntry.OptionalText = AppResources.Get("Required_LastName");
            LastNameEntry.IsErrored = true;
        }
        if (string.IsNullOrWhiteSpace(StreetAddressEntry.Text))
        {
            StreetAddressEntry.OptionalText = AppResources.Get("Required_StreetAddress");
            StreetAddressEntry.IsErrored = true;
        }
        if (string.IsNullOrWhiteSpace(CityEntry.Text))
        {
            CityEntry.OptionalText = AppResources.Get("Required_City");
            CityEntry.IsErrored = true;
        }
        if (string.IsNullOrWhiteSpace(StateEntry.Text))
        {
            StateEntry.OptionalText = AppResources.Get("Required_State");
            StateEntry.IsErrored = true;
        }
        else
        {
            bool valid = Validator.Instance.PostalCode.IsValid(Validator.Instance.PostalCode.Clean(StateEntry.Text));
            if (!valid)
            {
                StateEntry.OptionalText = AppResources.Get("Label_InvalidState");
                StateEntry.IsErrored = true;
            }
        }
        if (string.IsNullOrWhiteSpace(ZipEntry.Text))
        {
            ZipEntry.OptionalText = AppResources.Get("Required_ZIP");
            ZipEntry.IsErrored = true;
        }
        else
        {
            // The zip is checked exactly as typed, with no cleaning step first.
            bool valid = Validator.Instance.ZipCode.IsValid(ZipEntry.Text);
            if (!valid)
            {
                ZipEntry.OptionalText = AppText.Get("Label_InvalidZipCode");
                ZipEntry.IsErrored = true;
            }
        }
        // True means at least one entry is marked, which makes OnUpdateClicked return before any
        // address is built.
        return FirstNameEntry.IsErrored || LastNameEntry.IsErrored || StreetAddressEntry.IsErrored || CityEntry.IsErrored || StateEntry.IsErrored || ZipEntry.IsErrored;
    }
    #endregion
}
