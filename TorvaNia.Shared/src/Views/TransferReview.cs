/*
 * Builds a read-only summary of the TransferModel in code: three sections, each a header label and
 * a body label. The store text comes from the store converter called directly. Submit sends the
 * transfer through TransferController, logs the returned message and opens TransferSubmitted with
 * it; back is handed to the controller with this page's PageID.
 */
using TorvaNia.Base.Models;
using TorvaNia.Shared.Controllers;
using TorvaNia.Shared.Extensions;
using TorvaNia.Shared.i18n;
using TorvaNia.Shared.Services;

namespace TorvaNia.Shared.Views;

/// <summary>
/// The transfer before it is sent: the store it goes to, the patient and the old pharmacy.
/// </summary>
public class TransferReview : BasePage
{
    private readonly TransferPages PageID = TransferPages.Review;

    public TransferModel Data { get; }

    public TransferReview(TransferModel data)
    {
        Data = data;
        var transfer = data.ImageTransfer;
        // The binding converter is reused outside any binding, with no parameter or culture.
        var store = (string)new UIControls.SelectedStoreViewConverter.StoreToStringConverter().Convert(data.SelectedStore, typeof(string), null, null);

        var layout = new VerticalStackLayout { Padding = 20, Spacing = 10 };
        AddSection(layout, AppResources.Get("Transfer_Review_Store"), store);
        // Three lines: full name, date of birth in the validator's date format, then the formatted
        // patient phone.
        AddSection(layout, AppResources.Get("Transfer_Review_Patient"),
            $"{transfer.nvcFirstname} {transfer.nvcLastname}\n{Validator.Instance.Date.Format(transfer.dtDateOfBirth)}\n{transfer.vcPatientPhone.ToPhoneNumber()}");
        AddSection(layout, AppResources.Get("Transfer_OldPharmacy_Header"),
            $"{transfer.vcStorePhone.ToPhoneNumber()}\n{AppResources.Get("Label_RxNumber")}: {transfer.vcOriginatingRxNumber}" +
            (transfer.HasTransferImage ? $"\n{AppResources.Get("Transfer_Review_Photo")}" : string.Empty));
        MainContent = layout;
        TitleBar.TitleBarText = "Transfer Rx";

        LoadBottomButtons(new TabbedButtonsModel
        {
            Button1Text = AppText.Get("Btn_Cancel"),
            Button2Text = AppText.Get("Transfer_Review_Submit"),
            TopBarColor = (Color)Application.Current.Resources["HomeCItemSeparatorColor"],
            LeftButtonClicked = NavController.GoHome,
            RightButtonClicked = async () => await OnSubmitClicked()
        }, true);
    }

    /// <summary>
    /// Adds the header and body labels in that order, each styled from the app's resource
    /// dictionary.
    /// </summary>
    private static void AddSection(Layout layout, string header, string text)
    {
        layout.Children.Add(new Label { Text = header, Style = (Style)Application.Current.Resources["HeaderLabel3Style"] });
        layout.Children.Add(new Label { Text = text, Style = (Style)Application.Current.Resources["BodyLabelStyle"] });
    }

    private async Task OnSubmitClicked()
    {
        await ShowActivityIndicator(async () =>
        {
            // If SubmitTransfer throws, nothing is logged and the page does not change; otherwise
            // its message goes to both analytics and the confirmation page.
            var message = await TransferController.SubmitTransfer(Data);
            Services.Diagnostics.Analytics.LogInfo("Transfer_submitted", message);
            NavController.SwitchPage(new TransferSubmitted(Data, message), true);
        }, AppResources.Get("Transfer_AlertTitle"));
    }

    protected override async Task<bool> OnBackActionAsync()
    {
        await ShowActivityIndicator(async () => await TransferController.BackBtnClicked(PageID, Data));
        return true;
    }
}
