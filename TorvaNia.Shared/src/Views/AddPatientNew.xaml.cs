/*
 * Shows a form for a new patient's first name, last name, date of birth and Rx number, filled from
 * a shared model that is carried between steps. Each refresh binds the page to itself, sets the
 * title and the Cancel/Next buttons, and copies the model's values into the fields. Next clears
 * old errors and checks every field and the selected store. Only when all checks pass does it
 * write the fields back, submit the model through AccountController and move to the page
 * AccountController picks. Editing the store copies the typed values into the model before opening
 * the store search.
 */
using System.Windows.Input;
using TorvaNia.Base.Models;

namespace TorvaNia.Shared.Views;

using TorvaNia.Base.Helpers;
using TorvaNia.Shared.Controllers;
using TorvaNia.Shared.i18n;
using TorvaNia.Shared.Services;
using TorvaNia.Shared.UIControls;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class AddPatientNew : BasePage
{
    private AddPatientPages PageID;
    public LANREROAddPatientModel Data { get; set; }

    public AddPatientNew(LANREROAddPatientModel data)
    {
        this.Data = data;
        InitializeComponent();
    }

    public ICommand SelectStoreCommand { get; private set; }

    protected override void OnPageRefreshed()
    {
        base.OnPageRefreshed();
        this.Content.BindingContext = this;
        this.TitleBar.TitleBarText = AppResources.Get("AddPatient_Title");
        LoadBottomButtons(
            new TabbedButtonsModel()
            {
                Button1Text = AppText.Get("Btn_Cancel"),
                Button2Text = AppText.Get("Btn_Next"),
                TopBarColor = (Color)Application.Current.Resources["HomeCItemSeparatorColor"],
                LeftButtonClicked = async () => await OnCancelClicked(),
                RightButtonClicked = async () => await OnNextClicked(),
            },
            true
        );
        FirstName.Text = Data.FirstName;
        LastName.Text = Data.LastName;
        // DateTime.MinValue marks a birth date not yet entered, so the field shows empty instead
        // of 01/01/0001.
        DateOfBirth.Text =
            Data.DOB == DateTime.MinValue ? String.Empty : Data.DOB.ToString("MM/dd/yyyy");
        RxNumber.Text = Data.RxNumber ?? String.Empty;
    }

    protected override async Task<bool> OnBackActionAsync()
    {
        await ShowActivityIndicator(async () =>
        {
            await AccountController.BackBtnAddPatientClicked(PageID, Data);
        }, null, false);
        return true;
    }

    private async Task OnCancelClicked()
    {
        var confirm = await ShowDialog(
            AppText.Get("AbandonWarning_Title"),
            AppText.Get("AbandonWarning_FinishAddPatient"),
            AppText.Get("AbandonWarning_YesLeave"),
            AppText.Get("AbandonWarning_Nevermind")
        );
        if (confirm)
        {
            // The page is left only after confirmation, and the destination is whatever
            // AccountController.Validate(false) returns.
            NavController.SwitchPage(await AccountController.Validate(false), false);
        }
    }

    private void ResetErrors()
    {
        FirstName.OptionalText = null;
        FirstName.IsErrored = false;
        LastName.OptionalText = null;
        LastName.IsErrored = false;
        DateOfBirth.OptionalText = null;
        DateOfBirth.IsErrored = false;
        RxNumber.OptionalText = null;
        RxNumber.IsErrored = false;
    }

    /// <summary>
    /// Returns true when something is wrong, not when the form is valid. Every failing field gets
    /// its own message, so all problems show at once. The birth date must be exactly 10 characters,
    /// as in 03/07/1990, before the validator checks it.
    /// </summary>
    private async Task<bool> ValidateFields()
    {
        Validator validator = Validator.Instance;
        if (String.IsNullOrWhiteSpace(FirstName.Text))
        {
            FirstName.OptionalText = AppResources.Get("Required_FirstName");
            FirstName.IsErrored = true;
        }
        if (String.IsNullOrWhiteSpace(LastName.Text))
        {
            LastName.OptionalText = AppResources.Get("Required_LastName");
            LastName.IsErrored = true;
        }
        if (
            String.IsNullOrWhiteSpace(DateOfBirth.Text)
            || DateOfBirth.Text.Length != 10
            || !validator.Date.IsValidDateOfBirth(DateOfBirth.Text)
        )
        {
            DateOfBirth.OptionalText = AppResources.Get("Label_InvalidBirthdate");
            DateOfBirth.IsErrored = true;
        }
        if (String.IsNullOrWhiteSpace(RxNumber.Text) || !validator.RxNumber.IsValid(RxNumber.Text))
        {
            RxNumber.OptionalText = AppResources.Get("Label_InvalidRxNumber");
            RxNumber.IsErrored = true;
        }

        // The store has no input field of its own, so a missing store is reported with an alert
        // and counted in the result.
        if (Data.SelectedStore == null)
        {
            await ShowAlertAsync(
                AppResources.Get("AddPatient_AlertTitle"),
                AppResources.Get("AddPatient_NoStore")
            );
        }

        return FirstName.IsErrored
            || LastName.IsErrored
            || DateOfBirth.IsErrored
            || RxNumber.IsErrored
            || Data.SelectedStore == null;
    }

    private async Task OnNextClicked()
    {
        // ValidateFields only ever sets error flags and never clears them. Without this reset, a
        // field the user has since fixed would stay errored and block Next forever.
        ResetErrors();
        if (await ValidateFields())
        {
            return;
        }

        await ShowActivityIndicator(async () =>
        {
            Data.FirstName = FirstName.Text;
            Data.LastName = LastName.Text;
            Data.DOB = SafeConvert.ToDateTime(DateOfBirth.Text);
            Data.RxNumber = RxNumber.Text;
            // SelectedStore is non-null here because ValidateFields rejects a missing store.
            Data.iStoreID = Data.SelectedStore.iStoreID;
            Data.IsPatientInfoEntered = true;

            await AccountController.LANREROAddPatient(Data);

            NavController.SwitchPage(await AccountController.AddPatientControl(Data), true);
        }, null, true);
    }

    private void OnEditStoreClicked(object sender, EventArgs e)
    {
        // Unlike Next, no validation runs here, so the values copied into the model may be
        // incomplete, including the birth date text being converted.
        Data.FirstName = FirstName.Text;
        Data.LastName = LastName.Text;
        Data.DOB = SafeConvert.ToDateTime(DateOfBirth.Text);
        Data.RxNumber = RxNumber.Text;

        var model = new StoreLocatorModel
        {
            Process = MainProcesses.Patient,
            ProcessModel = Data,
        };
        NavController.SwitchPage(StoreLocatorController.ShowStoreSearch(model), true);
    }
}
