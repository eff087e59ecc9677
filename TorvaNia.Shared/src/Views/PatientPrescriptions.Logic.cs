using Microsoft.Maui.Controls;
using TorvaNia.Base.Models;
using TorvaNia.Base.Models.PatientModels;
using TorvaNia.Shared.Controllers;
using TorvaNia.Shared.i18n;
using TorvaNia.Shared.UIControls;

namespace TorvaNia.Shared.Views;

/// <summary>
/// The patient's prescriptions by status (ready for pickup, in progress, ready to refill, filled)
/// and their history, on two tabs. Prescriptions that can be refilled are chosen here for a refill.
/// </summary>
public partial class PatientPrescriptions : BasePageTabbed
{
	private PatientPrescriptions @this;
	private StackLayout RxView;
	private Button PayNowButton;
	private StackLayout HistoryView;

	public PatientPrescriptionsModel Prescriptions { get; set; }

	public AccountPatient Patient { get; }

	/// <summary>
	/// The process that opened the page: RefillPayments refills with options, any other the
	/// classic refill.
	/// </summary>
	public MainProcesses Process { get; }

	public List<PatientProfile> SelectedPrescriptions { get; } = new List<PatientProfile>();

	public Command<PatientProfile> ViewDetailsCommand { get; }

	public Command<PatientRefillCard> SelectCommand { get; }

	public PatientPrescriptions(AccountPatient patient, PatientPrescriptionsModel prescriptions, MainProcesses process)
	{
		Patient = patient;
		Prescriptions = prescriptions;
		Process = process;
		ViewDetailsCommand = new Command<PatientProfile>(async prescription => await ShowActivityIndicator(async () =>
		{
			NavController.SwitchPage(await AccountController.ShowPrescriptionDetail(prescription, Patient, null));
		}));
		SelectCommand = new Command<PatientRefillCard>(card =>
		{
			SelectedPrescriptions.Remove(card.PatientProfile);
			if (card.IsSelected)
			{
				SelectedPrescriptions.Add(card.PatientProfile);
			}
		});

		Content.BindingContext = this;
		InitializeComponent();

		TitleBar.TitleBarText = $"{patient.vcFirstName} {patient.vcLastName}";
		// Pay Now shows while a prescription ready for pickup is not paid yet.
		PayNowButton.IsVisible = Prescriptions.ReadyPickup.Any(p => p.isPaymentComplete == 0);

		LoadTabbedButtons(new TabbedButtonsModel
		{
			Button1Text = AppText.Get("Prescriptions_TabPrescriptions"),
			Button2Text = AppText.Get("Prescriptions_TabHistory"),
			LeftButtonClicked = () => { RxView.IsVisible = true; HistoryView.IsVisible = false; },
			RightButtonClicked = () => { RxView.IsVisible = false; HistoryView.IsVisible = true; }
		});

		LoadBottomButtons(new TabbedButtonsModel
		{
			Button1Text = AppText.Get("Btn_Cancel"),
			Button2Text = AppText.Get("Prescriptions_Refill"),
			TopBarColor = (Color)Application.Current.Resources["HomeCItemSeparatorColor"],
			LeftButtonClicked = NavController.GoHome,
			RightButtonClicked = async () => await OnRefillClicked()
		}, true);
	}

	private async Task OnRefillClicked()
	{
		await ShowActivityIndicator(async () =>
		{
			if (SelectedPrescriptions.Count == 0)
			{
				await ShowAlertAsync(AppResources.Get("Prescriptions_AlertTitle"), AppResources.Get("Prescriptions_RefillInstruction"));
				return;
			}

			var prescriptions = SelectedPrescriptions.ToList();
			NavController.SwitchPage(Process == MainProcesses.RefillPayments
				? await RefillController.StartRefillPayment(Patient, prescriptions)
				: await RefillController.StartRefill(Patient, prescriptions));
		}, AppResources.Get("Prescriptions_AlertTitle"));
	}

	private async void OnPayNowClicked(object sender, EventArgs e)
	{
		await ShowActivityIndicator(async () =>
		{
			NavController.SwitchPage(await PaymentsController.GoNextPage(new PaymentsModel { StartPage = PaymentPages.PatientPrescriptions }), true);
		});
	}

	/// <summary>
	/// A prescription card; selectable ones (ready to refill, and filled where the app config
	/// allows refilling those) take part in the refill.
	/// </summary>
	private View CreatePrescriptionCard(bool isSelectable)
	{
		var card = new PatientRefillCard { IsSelectable = isSelectable, ViewDetailsCommand = ViewDetailsCommand, SelectCommand = SelectCommand };
		card.SetBinding(PatientRefillCard.PatientProfileProperty, new Binding("."));
		// The selection overlay and the details link are named after the Rx number, so each card's
		// can be told apart by name.
		card.BindingContextChanged += (sender, e) =>
		{
			if (card.BindingContext is not PatientProfile profile || card.Content is not Grid grid)
			{
				return;
			}

			if (grid.Children.LastOrDefault() is BoxView overlay && overlay.AutomationId == null)
			{
				overlay.AutomationId = $"Select {profile.rxNum}";
			}

			var details = grid.Children.OfType<StackLayout>().FirstOrDefault()?.Children.OfType<Grid>().LastOrDefault()?.Children.OfType<Label>().FirstOrDefault();
			if (details != null && details.AutomationId == null)
			{
				details.AutomationId = $"Details {profile.rxNum}";
			}
		};
		return card;
	}

	private class ReadyPickupItemTemplate
	{
		public object root;
		public object[] parentValues;

		public object LoadDataTemplate() => ((PatientPrescriptions)root).CreatePrescriptionCard(false);
	}

	private class InProgressItemTemplate
	{
		public object root;
		public object[] parentValues;

		public object LoadDataTemplate() => ((PatientPrescriptions)root).CreatePrescriptionCard(false);
	}

	private class ReadyRefillItemTemplate
	{
		public object root;
		public object[] parentValues;

		public object LoadDataTemplate() => ((PatientPrescriptions)root).CreatePrescriptionCard(true);
	}

	private class FilledItemTemplate
	{
		public object root;
		public object[] parentValues;

		public object LoadDataTemplate() => ((PatientPrescriptions)root).CreatePrescriptionCard(((PatientPrescriptions)root).AppConfig.IsPrescriptionsFilledRefillable);
	}

	private class HistoryItemTemplate
	{
		public object root;
		public object[] parentValues;

		public object LoadDataTemplate() => CreatePrescriptionHistoryTemplate().CreateContent();
	}
}
