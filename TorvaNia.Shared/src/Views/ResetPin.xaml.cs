using TorvaNia.Shared.Controllers;
using TorvaNia.Base.Models;
using TorvaNia.Shared.Services;
using TorvaNia.Shared.UIControls;
using TorvaNia.Shared.i18n;

namespace TorvaNia.Shared.Views;

public partial class ResetPin : BasePage
{

	public ResetPin()
	{
		InitializeComponent();
	}

	protected override void OnPageRefreshed()
	{
		base.OnPageRefreshed();
		Content.BindingContext = this;

		TitleBar.TitleBarText = AppResources.Get("ResetPin_Title");
		LoadBottomButtons(
			new TabbedButtonsModel()
			{
				Button1Text = AppText.Get("Btn_Cancel"),
				Button2Text = AppText.Get("Btn_Next"),
				TopBarColor = (Color)Microsoft.Maui.Controls.Application.Current.Resources["HomeCItemSeparatorColor"],
				LeftButtonClicked = OnCancelClicked,
				RightButtonClicked = async () => await OnNextClicked()
			},
			true
		);
	}

	private async Task OnNextClicked()
	{
		// Clear any earlier error first so a message from a previous attempt does not stay once
		// the address is corrected.
		Email.OptionalText = null;
		Email.IsErrored = false;

		// VALIDAR QUE HAYA INGRESADO UN VALOR.
		if (string.IsNullOrWhiteSpace(Email.Text))
		{
			Email.OptionalText = AppText.Get("ResetPin_EmailRequired");
			Email.IsErrored = true;
			return;
		}

		// VALIDAR QUE SEA UN EMAIL REAL.
		if (!Validator.Instance.Email.IsValid(Email.Text))
		{
			// Only reached with non-blank text, so an empty field shows the required message
			// rather than the invalid one.
			Email.OptionalText = AppText.Get("Label_InvalidEmail");
			Email.IsErrored = true;
			return;
		}

		// NAVEGAR A RESETPINCONFIRMATION UNA VEZ ENVIADO EL CORREO.

		await ShowActivityIndicator(async () =>
		{
			// A failed request throws, and the alert tells why; the page stays.
			await AccountController.SubmitPinReset(Email.Text);
			NavController.SwitchPage(new ResetPinConfirmation(Email.Text), setRootPage: true);
		});
	}

	private void OnCancelClicked()
	{
		NavController.SwitchPage(new AccountLoginNew(), setRootPage: true);
	}
}
