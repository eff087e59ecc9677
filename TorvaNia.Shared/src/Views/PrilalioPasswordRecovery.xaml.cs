/*
 * Runs a password recovery form that collects account name, last name, email, phone, zip code and
 * a new password, checks them, and submits them through AccountController. ResetErrors clears
 * every field's error state before ValidateFields marks each failing field, so old messages do not
 * carry into a new attempt. On success, the shared ResetPasswordModel is flagged and handed on to
 * pick the next page. On failure, the exception message is shown and the submitted info is
 * dropped. Back and Cancel both return to the page chosen by AccountController.Validate(false).
 */
using System;
using System.Threading.Tasks;
using TorvaNia.Base.Models;
using TorvaNia.Base.Models.AccountModels;
using TorvaNia.Shared.Controllers;
using TorvaNia.Shared.i18n;
using TorvaNia.Shared.Services;
using TorvaNia.Shared.UIControls;

namespace TorvaNia.Shared.Views;

public partial class PrilalioPasswordRecovery : BasePage
{
	private readonly ResetPasswordPages PageID = ResetPasswordPages.ResetPasswordInfo;
	public ResetPasswordModel Data;

	public PrilalioPasswordRecovery(ResetPasswordModel data)
	{
		Data = data;
		Content.BindingContext = this;
		InitializeComponent();
		TitleBar.TitleBarText = AppResources.Get("PasswordRecovery_Title");
	}

	private void ResetErrors()
	{
		UserName.OptionalText = null;
		UserName.IsErrored = false;
		LastName.OptionalText = null;
		LastName.IsErrored = false;
		Email.OptionalText = null;
		Email.IsErrored = false;
		Phone.OptionalText = null;
		Phone.IsErrored = false;
		ZipCode.OptionalText = null;
		ZipCode.IsErrored = false;
		Password.OptionalText = null;
		Password.IsErrored = false;
		ConfirmPassword.OptionalText = null;
		ConfirmPassword.IsErrored = false;
		ErrorBox.IsVisible = false;
		ErrorBox.Text = null;
	}

	/// <summary>
	/// Returns true when any field is in error, so true means the input failed and the caller
	/// aborts. Every check runs, so all failing fields are marked in one pass.
	/// </summary>
	private bool ValidateFields()
	{
		// Validate Username
		if (String.IsNullOrWhiteSpace(UserName.Text))
		{
			UserName.OptionalText = AppResources.Get("Required_Username");
			UserName.IsErrored = true;
		}
		// Validate LastName
		if (String.IsNullOrWhiteSpace(LastName.Text))
		{
			LastName.OptionalText = AppResources.Get("Required_LastName");
			LastName.IsErrored = true;
		}
		// Validate Email
		if (!TorvaNia.Shared.Services.Validator.Instance.Email.IsValid(Email.Text ?? string.Empty))
		{
			Email.OptionalText = AppResources.Get("Label_InvalidEmail");
			Email.IsErrored = true;
		}
		// Validate Phone
		if (!Validator.Instance.PhoneNumber.IsValid(Validator.Instance.PhoneNumber.Clean(Phone.Text ?? string.Empty)))
		{
			Phone.OptionalText = AppResources.Get("Label_InvalidPhone");
			Phone.IsErrored = true;
		}
		// Validate ZipCode
		if (!Validator.Instance.ZipCode.IsValid(ZipCode.Text ?? string.Empty))
		{
			ZipCode.OptionalText = AppResources.Get("Label_InvalidZipCode");
			ZipCode.IsErrored = true;
		}
		// Validate Password
		if (String.IsNullOrWhiteSpace(Password.Text))
		{
			Password.OptionalText = AppResources.Get("Required_Password");
			Password.IsErrored = true;
		}
		// Validate ConfirmPassword
		if (String.IsNullOrWhiteSpace(ConfirmPassword.Text))
		{
			ConfirmPassword.OptionalText = AppResources.Get("Required_ConfirmPassword");
			ConfirmPassword.IsErrored = true;
		}
		else if (Password.Text != ConfirmPassword.Text)
		{
			ConfirmPassword.OptionalText = AppResources.Get("CreateAccount_PasswordNoMatch");
			ConfirmPassword.IsErrored = true;
		}
		return UserName.IsErrored || LastName.IsErrored || Email.IsErrored || Phone.IsErrored || ZipCode.IsErrored || Password.IsErrored || ConfirmPassword.IsErrored;
	}

	async void OnResetPasswordClicked(object sender, EventArgs e)
	{
		await ShowActivityIndicator(async () =>
		{
			ResetErrors();
			// This check depends on ResetErrors having cleared the IsErrored flags. Otherwise a
			// field that failed on an earlier attempt would still block submission.
			if (ValidateFields())
				return;
			Data.PrilalioPasswordInfo = new PRILALIOResetPasswordInfo
			{
				accountName = UserName.Text,
				emailAddress = Email.Text,
				lastName = LastName.Text,
				password = Password.Text,
				phone = Validator.Instance.PhoneNumber.Clean(Phone.Text),
				zipCode = ZipCode.Text
			};
			try
			{
				await AccountController.SubmitPrilalioPasswordReset(Data.PrilalioPasswordInfo);
				// The flag is set only after the submission returns without throwing. It is set
				// before ResetPasswordControl is called, so the model passed on already carries
				// it.
				Data.IsEnteredPRILALIOInfo = true;
				NavController.SwitchPage(await AccountController.ResetPasswordControl(Data), true);
			}
			catch (Exception ex)
			{
				ErrorBox.Text = ex.Message;
				ErrorBox.IsVisible = true;
				// Discards the info that was just built, so a failed attempt leaves no stale
				// submission on the shared model.
				Data.PrilalioPasswordInfo = null;
				await MainContentWrapper.ScrollToAsync(0, 0, false);
			}
		}, AppResources.Get("RecoverPassword_AlertTitle"));
	}

	/// <summary>
	/// Returns true once the navigation has run, which reports the back action as handled.
	/// </summary>
	protected override async Task<bool> OnBackActionAsync()
	{
		await ShowActivityIndicator(async () =>
		{
			NavController.SwitchPage(await AccountController.Validate(false), false);
		});
		return true;
	}

	private async void OnCancelClicked(object sender, EventArgs e)
	{
		await ShowActivityIndicator(async () =>
		{
			NavController.SwitchPage(await AccountController.Validate(false), false);
		});
	}
}
