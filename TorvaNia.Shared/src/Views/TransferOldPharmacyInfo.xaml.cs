/*
 * Collects the old pharmacy's phone number and prescription number for a transfer, plus an
 * optional photo, on the TransferModel passed in and shared with the other transfer pages. The
 * phone field is prefilled from the image-transfer data when that data carries an originating Rx
 * number and a valid store phone. The camera box shows whether a photo is held: tapping it opens
 * the review page if there is one, or takes a new one if not. Continue clears and reruns
 * validation, and only moves on when no field is in error. Back goes through TransferController
 * with this page's ID, and Cancel returns home.
 */
using TorvaNia.Base.Models;
using TorvaNia.Shared.Controllers;
using TorvaNia.Shared.i18n;
using TorvaNia.Shared.Services;
using TorvaNia.Shared.Services.Diagnostics;
using TorvaNia.Shared.UIControls;

namespace TorvaNia.Shared.Views;
[Microsoft.Maui.Controls.Xaml.XamlCompilation(Microsoft.Maui.Controls.Xaml.XamlCompilationOptions.Compile)]

public partial class TransferOldPharmacyInfo : BasePage
{
    public static bool IsEvsanix;
    public Base.Models.TransferModel Data { get; set; }
    /// <summary>
    /// Identifies this step to TransferController.BackBtnClicked.
    /// </summary>
    private Controllers.TransferPages PageID = Controllers.TransferPages.OldPharmacyInfo;

    public TransferOldPharmacyInfo(Base.Models.TransferModel data)
    {
        this.Data = data;
        Content.BindingContext = this;

        InitializeComponent();
        // Runs after InitializeComponent because it writes to CameraBoxControl, which the XAML
        // creates.
        SetupCameraBox();

        // Prefill needs both a non-empty originating Rx number and a store phone that passes
        // validation. Otherwise the phone field keeps whatever the XAML gives it.
        if (Data.ImageTransfer is not null && !string.IsNullOrEmpty(Data.ImageTransfer.vcOriginatingRxNumber))
        {
            if (Data.ImageTransfer.vcStorePhone is not null && Services.Validator.Instance.PhoneNumber.IsValid(Data.ImageTransfer.vcStorePhone))
            {
                phone.Text = Services.Validator.Instance.PhoneNumber.Format(Data.ImageTransfer.vcStorePhone!);
            }
        }

        barcodeImage.IsVisible = AppConfig.BarcodeScannerEnabled;
        TitleBar.TitleBarText = "Transfer Rx";
        LoadBottomButtons(new TabbedButtonsModel()
        {
            Button1Text = AppText.Get("Btn_Cancel"),
            Button2Text = AppText.Get("Btn_Continue"),
            TopBarColor = (Color)Application.Current!.Resources["HomeCItemSeparatorColor"],
            LeftButtonClicked = OnCancelClicked,
            RightButtonClicked = async () => { await OnContinueClicked(); },
        }, true);
    }

    /// <summary>
    /// Bound instruction text, which uses the no-scanner wording when the barcode scanner is
    /// disabled.
    /// </summary>
    public string Transfer_OldPharmacy_Instruction2
    {
        get
        {
            if (!AppConfig.BarcodeScannerEnabled)
            {
                return AppResources.Get("Transfer_OldPharmacy_Instruction2NoScanner");
            }
            return AppResources.Get("Transfer_OldPharmacy_Instruction2");
        }
    }

    /// <summary>
    /// Each read of this property logs the event and builds a new Command. ScanCompleted is set
    /// before the modal opens so results reach OnScanCompleted. The scanner is pushed only when
    /// Initialize reports success.
    /// </summary>
    public Microsoft.Maui.Controls.Command ScannerClicked
    {
        get
        {
            Analytics.LogInfo("Transfer_scanner", "User clicked scanner");
            return new Command(async () =>
            {
                if (AppConfig.BarcodeScannerEnabled)
                {
                    var scanner = new BarcodeScanner();
                    var initialized = await scanner.Initialize();
                    scanner.ScanCompleted = new Command<string>(OnScanCompleted);
                    if (initialized)
                    {
                        await Navigation.PushModalAsync(scanner);
                    }
                }
            });
        }
    }

    /// <summary>
    /// The scanned text replaces whatever was typed into the Rx field. The update is queued to the
    /// main thread so the entry is changed on the UI thread.
    /// </summary>
    async void OnScanCompleted(string barcode)
    {
        MainThread.BeginInvokeOnMainThread(() =>
        {
            rxNumber.Text = barcode;
        });
    }

    /// <summary>
    /// With a photo already held, this opens TransferReviewPhoto on the same model. Otherwise, if
    /// the device supports capture, it stores the captured bytes and redraws the box. If neither
    /// applies, the tap does nothing.
    /// </summary>
    public Microsoft.Maui.Controls.Command CameraClicked
    {
        get
        {
            Analytics.LogInfo("Transfer_camera", "User clicked camera");
            return new Command(async () =>
            {
                if (Data.ImageTransfer!.HasTransferImage)
                {
                    await Navigation.PushAsync(new TransferReviewPhoto(Data));
                }
                else if (MediaPicker.Default.IsCaptureSupported)
                {
                    var image = await Controllers.TransferController.TakeTransferPhoto();
                    Data.ImageTransfer!.bTransferImage = image;
                    SetupCameraBox();
                }
            });
        }
    }

    /// <summary>
    /// Back from TransferReviewPhoto, the box shows the photo kept, retaken or removed there.
    /// </summary>
    protected override void OnPageRefreshed()
    {
        base.OnPageRefreshed();
        SetupCameraBox();
    }

    /// <summary>
    /// Both states are keyed on HasTransferImage. The "after" state shows the stored bytes as the
    /// icon, and the "before" state clears the icon and shows the title text.
    /// </summary>
    public void SetupCameraBox()
    {
        if (Data.ImageTransfer!.HasTransferImage)
        {
            CameraBoxControl.LabelText = "";
            CameraBoxControl.InstructionText = AppResources.Get("CameraBoxView_InstructionAfter");
            CameraBoxControl.IsAfter = true;
            // The factory builds a new MemoryStream on every load, so the image source never reads
            // from a consumed stream.
            CameraBoxControl.IconSource = ImageSource.FromStream(() => new MemoryStream(Data.ImageTransfer!.bTransferImage!));
        }
        else
        {
            CameraBoxControl.LabelText = AppResources.Get("CameraBoxView_TitleBefore");
            CameraBoxControl.InstructionText = AppResources.Get("CameraBoxView_InstructionBefore");
            CameraBoxControl.IsAfter = false;
            CameraBoxControl.IconSource = null;
        }
    }

    /// <summary>
    /// Without this reset, messages from an earlier attempt would stay and keep Continue blocked.
    /// </summary>
    private void ResetErrors()
    {
        phone.OptionalText = null;
        phone.IsErrored = false;
        rxNumber.OptionalText = null;
        rxNumber.IsErrored = false;
    }

    /// <summary>
    /// Returns true when at least one field is in error, so true means stop. Example:
    /// whitespace-only phone text sets the "required" message and returns true, whatever the Rx
    /// result. The phone check runs on the cleaned text.
    /// </summary>
    private bool ValidateFields()
    {
        if (string.IsNullOrWhiteSpace(phone.Text))
        {
            phone.OptionalText = AppResources.Get("Required_PhoneNumber");
            phone.IsErrored = true;
        }
        else if (!Services.Validator.Instance.PhoneNumber.IsValid(Services.Validator.Instance.PhoneNumber.Clean(phone.Text ?? "")))
        {
            phone.OptionalText = AppResources.Get("Label_InvalidPhone");
            phone.IsErrored = true;
        }

        if (string.IsNullOrWhiteSpace(rxNumber.Text))
        {
            rxNumber.OptionalText = AppResources.Get("Required_RxNumber");
            rxNumber.IsErrored = true;
        }
        else if (!Services.Validator.Instance.RxNumber.IsValidForTransfers(Data.ImageTransfer!.vcOriginatingRxNumber!))
        {
            rxNumber.OptionalText = AppResources.Get("Label_InvalidRxNumber");
            rxNumber.IsErrored = true;
        }

        return phone.IsErrored || rxNumber.IsErrored;
    }

    private async Task OnContinueClicked()
    {
        ResetErrors();
        if (ValidateFields()) return;

        // The finished flag is set before GetNextPage, so the next-page choice counts this step as
        // done.
        await ShowActivityIndicator(async () =>
        {
            Data.IsFinishedOldPharmacyInfo = true;
            NavController.SwitchPage(Controllers.TransferController.GetNextPage(Data), true);
        });
    }

    /// <summary>
    /// Always returns true once the controller's back handling has finished.
    /// </summary>
    protected async override Task<bool> OnBackActionAsync()
    {
        await ShowActivityIndicator(async () =>
        {
            await Controllers.TransferController.BackBtnClicked(PageID, Data);
        });
        return true;
    }
    /// <summary>
    /// Leaves for home without validating or saving the fields.
    /// </summary>
    private void OnCancelClicked()
    {
        NavController.GoHome();
    }
}
