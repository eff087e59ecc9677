/*
 * Registers a factory for the Android settings proxy with the Container, once, when this type is
 * first initialized.
 */
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.Capture.Platform.Android;

namespace Evsanix.DataCapture.Core.Capture.Implementation.Android
{
    public class DataCaptureContextSettings
    {
        static DataCaptureContextSettings()
        {
            Container.Register(() => new DataCaptureContextSettingsProxy());
        }
    }
}
