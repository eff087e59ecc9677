/*
 * Collects the patient's first name, last name, date of birth and phone for a prescription
 * transfer, storing them in the shared TransferModel passed between transfer pages. The
 * constructor makes sure ImageTransfer exists, prefills phone and date of birth from it, and wires
 * Cancel to go home and Continue to validate. Continue writes the fields into Data only after
 * validation passes, marks this step finished and lets TransferController pick the next page.
 */
using CommunityToolkit.Maui.Extensions;
using TorvaNia.Base.Models;
using TorvaNia.Base.Models.RefillModels;
using TorvaNia.Shared.Controllers;
using TorvaNia.Shared.i18n;
using TorvaNia.Shared.Services;
using TorvaNia.Shared.UIControls;
using TorvaNia.Base.Models.ContactModels;
using static TorvaNia.Base.Helpers.SafeConvert;

namespace TorvaNia.Shared.Views;

public partial class TransferPatientInfo : BasePage
{
	#region Data
	private TransferPages PageID;
	public TransferModel Data { get; set; }
	#endregion
		
	public TransferPatientInfo(TransferModel data)
	{
		Data = data;

		// Later prefill and save steps read and write ImageTransfer directly, so it must not be
		// null.
		if (Data.ImageTransfer == null)
			Data.ImageTransfer = new TransferInfoWithImage();

		TitleBar.TitleBarText = "Transfer Rx";
		BindingContext = this;
		InitializeComponent();

		// A stored phone is shown only if it is valid, and in formatted form.
		if ((Data.ImageTransfer.vcPatientPhone != null) && (Validator.Instance.PhoneNumber.IsValid(Data.ImageTransfer.vcPatientPhone)))
			phone.Text = Validator.Instance.PhoneNumber.Format(Data.ImageTransfer.vcPatientPhone);

		// DateTime.MinValue means no date of birth has been stored, so the field starts empty.
		dateOfBirth.Text = (Data.ImageTransfer.dtDateOfBirth != DateTime.MinValue) ? Validator.Instance.Date.Format(Data.ImageTransfer.dtDateOfBirth) : string.Empty;
		dateOfBirth.Unfocus();

		LoadBottomButtons(new TabbedButtonsModel()
		{
			Button1Text = AppText.Get("Btn_Cancel"),
			Button2Text = AppText.Get("Btn_Continue"),
			TopBarColor = (Color)Application.Current.Resources["HomeCItemSeparatorColor"],
			LeftButtonClicked = OnCancelClicked,
			RightButtonClicked = async () => { await OnContinueClicked(); }
		}, true);
	}
		
	private async Task OnContinueClicked()
	{
		ResetErrors();

		// ValidateFields returns true when any field is in error.
		if (ValidateFields())
			return;

		await ShowActivityIndicator(async () =>
		{
			#region Patient details

			Data.ImageTransfer.dtDateOfBirth = ToDateTime(dateOfBirth.Text);
			Data.ImageTransfer.nvcFirstname = firstName.Text;
			Data.ImageTransfer.nvcLastname = lastName.Text;
			// Stores the cleaned phone text, the same form that ValidateFields checks.
			Data.ImageTransfer.vcPatientPhone = Validator.Instance.PhoneNumber.Clean(phone.Text);

			// Replaces any earlier Contact, so it always matches the names just entered.
			Data.Contact = new ContactInfo() { nvcFirstName = firstName.Text, nvcLastName = lastName.Text };
			#endregion

			Data.IsFinishedPatientInfo = true;
			NavController.SwitchPage(TransferController.GetNextPage(Data), true, 1);
		});
	}

	/// <summary>
	/// Clears the previous attempt's errors so fields fixed since then stop showing as errored.
	/// </summary>
	private void ResetErrors()
	{
		firstName.OptionalText = null;
		firstName.IsErrored = false;
		lastName.OptionalText = null;
		lastName.IsErrored = false;
		dateOfBirth.IsErrored = false;
		phone.OptionalText = null;
		phone.IsErrored = false;
	}

	/// <summary>
	/// Checks every field instead of stopping at the first failure, so all errors show at once.
	/// </summary>
	public bool ValidateFields()
	{
		if (string.IsNullOrWhiteSpace(firstName.Text))
		{
			firstName.OptionalText = AppResources.Get("Required_FirstName");
			firstName.IsErrored = true;
		}

		if (string.IsNullOrWhiteSpace(lastName.Text))
		{
			lastName.OptionalText = AppResources.Get("Required_LastName");
			lastName.IsErrored = true;
		}

		if (string.IsNullOrWhiteSpace(dateOfBirth.Text) || !Validator.Instance.Date.IsValidDateOfBirth(dateOfBirth.Text))
		{
			dateOfBirth.IsErrored = true;
		}
		
		if (string.IsNullOrWhiteSpace(phone.Text))
		{
			phone.OptionalText = AppResources.Get("Required_PhoneNumber");
			phone.IsErrored = true;
		}
		else if (!Validator.Instance.PhoneNumber.IsValid(Validator.Instance.PhoneNumber.Clean(phone.Text ?? string.Empty)))
		{
			phone.OptionalText = AppResources.Get("Label_InvalidPhone");
			phone.IsErrored = true;
		}

		return firstName.IsErrored || lastName.IsErrored || dateOfBirth.IsErrored || phone.IsErrored;
	}

	/// <summary>
	/// Back navigation goes through TransferController with the current Data, then always returns
	/// true.
	/// </summary>
	protected override async Task<bool> OnBackActionAsync()
	{
		await ShowActivityIndicator(async () =>
		{
			await TransferController.BackBtnClicked(PageID, Data);
		});
		return true;
	}

	private void OnCancelClicked()
		=> NavController.GoHome();
}
