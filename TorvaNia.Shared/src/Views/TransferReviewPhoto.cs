/*
 * Shows the transfer's photo from the bytes in Data.ImageTransfer, which other transfer pages
 * share. Retake replaces those bytes and redraws, Remove clears them and pops the page, and
 * Continue only pops, keeping the bytes as they are.
 */
using TorvaNia.Base.Models;
using TorvaNia.Shared.Controllers;
using TorvaNia.Shared.i18n;

namespace TorvaNia.Shared.Views;

/// <summary>
/// The label photo taken for a transfer: keep it, take it again, or remove it.
/// </summary>
public class TransferReviewPhoto : BasePage
{
    private readonly TransferPages PageID = TransferPages.PhotoReview;
    private readonly Image photo;

    public TransferModel Data { get; }

    public TransferReviewPhoto(TransferModel data)
    {
        Data = data;
        photo = new Image { Aspect = Aspect.AspectFit, HeightRequest = 400, AutomationId = "TransferPhoto" };
        var retake = new Button { Text = AppResources.Get("TransferReviewPhoto_Retake"), Style = (Style)Application.Current.Resources["WhiteButton"] };
        retake.Clicked += async (sender, e) => await ShowActivityIndicator(async () =>
        {
            var image = await TransferController.TakeTransferPhoto();
            // A null result leaves the current photo as it was.
            if (image != null)
            {
                Data.ImageTransfer.bTransferImage = image;
                ShowPhoto();
            }
        });
        var remove = new Button { Text = AppResources.Get("TransferReviewPhoto_Remove"), Style = (Style)Application.Current.Resources["WhiteButton"] };
        remove.Clicked += (sender, e) =>
        {
            Data.ImageTransfer.bTransferImage = null;
            NavController.PopPage();
        };
        // Retake is hidden on devices that cannot capture a photo; Remove stays available.
        retake.IsVisible = Microsoft.Maui.Media.MediaPicker.Default.IsCaptureSupported;

        MainContent = new VerticalStackLayout { Padding = 20, Spacing = 10, Children = { photo, retake, remove } };
        TitleBar.TitleBarText = AppResources.Get("TransferReviewPhoto_Title");
        // Draws the photo already in Data when the page opens.
        ShowPhoto();

        LoadBottomButtons(new TabbedButtonsModel
        {
            Button1Text = AppText.Get("Btn_Cancel"),
            Button2Text = AppText.Get("Btn_Continue"),
            TopBarColor = (Color)Application.Current.Resources["HomeCItemSeparatorColor"],
            LeftButtonClicked = NavController.GoHome,
            RightButtonClicked = NavController.PopPage
        }, true);
    }

    private void ShowPhoto()
    {
        var bytes = Data.ImageTransfer.bTransferImage;
        // The factory opens a new MemoryStream over the same bytes each time the image loads; null
        // bytes clear the image.
        photo.Source = bytes == null ? null : ImageSource.FromStream(() => new MemoryStream(bytes));
    }

    protected override async Task<bool> OnBackActionAsync()
    {
        await TransferController.BackBtnClicked(PageID, Data);
        return true;
    }
}
