using Evsanix.DataCapture.Barcode.Data;
using Evsanix.DataCapture.Barcode.Capture;
using Evsanix.DataCapture.Core.Capture;
using TorvaNia.Base.Models;
using TorvaNia.Shared.Controllers;
using TorvaNia.Shared.i18n;
using TorvaNia.Shared.Services.Diagnostics;

namespace TorvaNia.Shared.Views;

/// <summary>
/// Reads a prescription label's barcode with the Evsanix SDK, licensed by the company's scanner
/// key (metadata scannerKey). Initialize creates the SDK's context and barcode capture mode; when the SDK
/// refuses (no valid licence), it tells the user that scanning is unavailable and answers false,
/// so the Rx number is typed instead. The first barcode read goes to ScanCompleted and closes the
/// page.
/// </summary>
public class BarcodeScanner : ContentPage
{
    private static readonly Symbology[] LabelSymbologies = { Symbology.Code128, Symbology.Code39, Symbology.InterleavedTwoOfFive, Symbology.DataMatrix, Symbology.Qr };

    private DataCaptureContext context;
    private BarcodeCapture capture;
    private bool completed;

    public BarcodeScanner()
    {
        NavigationPage.SetHasNavigationBar(this, false);
    }

    public Command<string> ScanCompleted { get; set; }

    public async Task<bool> Initialize()
    {
        try
        {
            context = DataCaptureContext.ForLicenseKey(HomeController.GetMetaData(MetaDataKey.ScannerKey) ?? string.Empty);

            var settings = BarcodeCaptureSettings.Create();
            settings.EnableSymbologies(LabelSymbologies);
            capture = BarcodeCapture.Create(context, settings);
            capture.BarcodeScanned += OnBarcodeScanned;
            return true;
        }
        catch (Java.Lang.Throwable ex)
        {
            Analytics.LogInfo("Transfer_scanner", ex.Message);
            if (NavController.CurrentPage is BasePage page)
            {
                await page.ShowAlertAsync(AppResources.Get("Scanner_Unavailable_Title"), string.Format(AppResources.Get("Scanner_Unavailable_Message"), ex.Message));
            }

            return false;
        }
    }

    private void OnBarcodeScanned(object sender, BarcodeCaptureEventArgs e)
    {
        var data = e.Session.NewlyRecognizedBarcode?.Data;
        if (string.IsNullOrEmpty(data) || completed)
        {
            return;
        }

        completed = true;
        capture.Enabled = false;
        MainThread.BeginInvokeOnMainThread(async () =>
        {
            ScanCompleted?.Execute(data);
            await Navigation.PopModalAsync();
        });
    }
}
