// Stand-in for the Evsanix SDK's MAUI contracts of the SparkScan view (Evsanix.DataCapture.Barcode.
// Spark.UI.Maui.ISparkScanView / ISparkScanViewLifeCycle): the commands the MAUI view sends its
// handler, named after these members.
namespace Evsanix.DataCapture.Barcode.Spark.UI.Maui
{
    public interface ISparkScanViewLifeCycle
    {
        void OnAppearing();
        void OnDisappearing();
    }

    public interface ISparkScanView
    {
        void StartScanning();
        void PauseScanning();
        void EmitFeedback(ISparkScanViewFeedback feedback);
        void ShowToast(string text);
    }
}
