// Stand-in for the Evsanix SDK's MAUI lifecycle contract of the pick view (Evsanix.DataCapture.Barcode.
// Pick.UI.Maui.IBarcodePickViewLifeCycle): the commands the MAUI view sends its handler, named after
// these members.
namespace Evsanix.DataCapture.Barcode.Pick.UI.Maui
{
    public interface IBarcodePickViewLifeCycle
    {
        void Start();
        void Stop();
        void Freeze();
        void OnResume();
        void OnPause();
        void OnDestroy();
    }
}
