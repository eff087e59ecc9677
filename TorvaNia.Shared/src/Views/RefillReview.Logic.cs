/*
 * Final review of a classic refill: the page binds to itself and shows the shared RefillModel.
 * Submit, the store Edit and the prescriptions Edit each set a flag on Data and ask
 * RefillController.GetNextPage for the page to show, so the controller picks the destination from
 * those flags. The contact and the pickup time are edited in place through dialogs, and raising a
 * change for Data makes the bindings read them again. Back is handed to the controller with this
 * page's PageID.
 */
using TorvaNia.Base.Models;
using TorvaNia.Shared.Controllers;
using TorvaNia.Shared.i18n;
using TorvaNia.Shared.Services;

namespace TorvaNia.Shared.Views;

/// <summary>
/// The last step of the classic refill: the store, the contact, the prescriptions (with autofill)
/// and the pickup time, each with its Edit, then Submit.
/// </summary>
public partial class RefillReview : BasePage
{
	private RefillPages PageID = RefillPages.Review;

	public RefillModel Data { get; set; }

	public string ContactLabel => AppResources.Get("RefillReview_ContactLabel");

	public bool IsAutoRefillEnabled => Features.Enabled.HasFlag(Base.Models.CompanyModels.FeatureMask.AutoRefill);

	public bool IsAutoRefillDisabled => !IsAutoRefillEnabled;

	public bool DisplayRefillPickupTime => Features.IsEnableRefillPickupTime;

	public RefillReview(RefillModel data) : this()
	{
		Data = data;
		TitleBar.TitleBarText = AppResources.Get("RefillReview_Title");
		Content.BindingContext = this;

		LoadBottomButtons(new TabbedButtonsModel
		{
			Button1Text = AppText.Get("Btn_Cancel"),
			Button2Text = AppText.Get("RefillReview_Submit"),
			TopBarColor = (Color)Application.Current.Resources["HomeCItemSeparatorColor"],
			LeftButtonClicked = NavController.GoHome,
			RightButtonClicked = async () => await OnSubmitClicked()
		}, true);
	}

	private async Task OnSubmitClicked()
	{
		await ShowActivityIndicator(async () =>
		{
			// GetNextPage reads this flag to treat the review as done. The finally block clears it
			// whether the call returns or throws.
			Data.IsFinishedReview = true;
			try
			{
				NavController.SwitchPage(await RefillController.GetNextPage(Data), true, 1);
			}
			finally
			{
				// A refused refill stays on this page, ready to be edited and sent again.
				Data.IsFinishedReview = false;
			}
		}, AppResources.Get("RefillReview_AlertTitle"));
	}

	protected override async Task<bool> OnBackActionAsync()
	{
		await ShowActivityIndicator(async () => await RefillController.BackBtnClicked(PageID, Data));
		return true;
	}

	private async void StoreReview_Clicked(object sender, EventArgs e)
	{
		await ShowActivityIndicator(async () =>
		{
			// GetNextPage then chooses the next page with the store step marked unfinished.
			Data.IsFinishedSelectStore = false;
			NavController.SwitchPage(await RefillController.GetNextPage(Data), true);
		});
	}

	/// <summary>
	/// The contact's name: the last name is what the pharmacy matches the prescriptions by.
	/// </summary>
	private async void ContactInfoReview_Clicked(object sender, EventArgs e)
	{
		var firstName = new Entry { Text = Data.Contact?.nvcFirstName, Placeholder = AppResources.Get("Label_FirstName"), AutomationId = "ContactFirstName" };
		var lastName = new Entry { Text = Data.Contact?.nvcLastName, Placeholder = AppResources.Get("Label_LastName"), AutomationId = "ContactLastName" };
		if (await ShowDialog(ContactLabel, new VerticalStackLayout { Spacing = 10, Children = { firstName, lastName } }, AppText.Get("Btn_Save"), AppText.Get("Btn_Cancel")))
		{
			// Only the last name is required; a blank or whitespace one shows an alert and keeps
			// the previous contact.
			if (string.IsNullOrWhiteSpace(lastName.Text))
			{
				await ShowAlertAsync(ContactLabel, AppResources.Get("Required_LastName"));
				return;
			}

			// A new ContactInfo replaces the old one, so any other fields of the previous contact
			// are not carried over.
			Data.Contact = new Base.Models.ContactModels.ContactInfo { nvcFirstName = firstName.Text, nvcLastName = lastName.Text };
			OnPropertyChanged(nameof(Data));
		}
	}

	private async void RxReview_Clicked(object sender, EventArgs e)
	{
		await ShowActivityIndicator(async () =>
		{
			Data.ShowAutofill = true;
			NavController.SwitchPage(await RefillController.GetNextPage(Data), true);
		});
	}

	/// <summary>
	/// The store's pickup times, to choose another.
	/// </summary>
	private async void PickupReview_Clicked(object sender, EventArgs e)
	{
		await ShowActivityIndicator(async () =>
		{
			var pickupInfo = await RefillController.GetStorePickupInfo(Data.SelectedStore);
			// Each time is shown as weekday, short month, day, then hour:minute with AM or PM.
			var times = new Picker { AutomationId = "PickupTimes", ItemsSource = pickupInfo.PickupTimes.Select(t => t.ToString("ddd MMM d, h:mm tt")).ToList() };
			// IndexOf gives -1 when the current pickup time is unset or not among the offered
			// times, and Max turns that into the first entry.
			times.SelectedIndex = Math.Max(0, Array.IndexOf(pickupInfo.PickupTimes, Data.PickupTime));
			if (await ShowDialog(AppResources.Get("RefillReviewOrder_PickupTime"), times, AppText.Get("Btn_Save"), AppText.Get("Btn_Cancel")))
			{
				// A SelectedIndex of -1 (nothing picked) is clamped to the first time as well.
				Data.PickupTime = pickupInfo.PickupTimes[Math.Max(0, times.SelectedIndex)];
				OnPropertyChanged(nameof(Data));
			}
		});
	}

	private async void AutofillClicked(object sender, TappedEventArgs e)
	{
		await ShowAlertAsync(AppResources.Get("Label_RequestAutofill"), AppResources.Get("RefillAutofill_Instruction1"));
	}
}
