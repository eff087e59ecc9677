/*
 * Android side of the context builder: it stores the license key and framework name at
 * construction, then collects optional device name, external id and settings through chained
 * calls. Build replays these onto a native builder proxy, applying each optional value only when
 * it was set, and returns the built context. Each setter rejects null, so a null field in Build
 * means its setter was never called; calling a setter twice keeps the last value.
 */
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.Capture.Internals;

namespace Evsanix.DataCapture.Core.Capture.Platform.Android
{
    internal class DataCaptureContextBuilder : IDataCaptureContextBuilder, IOwner<Capture.DataCaptureContextBuilder>
    {
        private readonly string licenseKey;
        private readonly string frameworkName;
        
        private string externalId;
        private string deviceName;
        private DataCaptureContextSettings settings;

        public Capture.DataCaptureContextBuilder Owner { get; set; }

        public DataCaptureContextBuilder(string licenseKey)
        {
            this.licenseKey = ArgumentValidation.RequireNotNull(licenseKey, nameof(licenseKey));
            // The name is fixed here, while the framework version is read only when Build runs.
            frameworkName = FrameworkInfo.Name;
        }

        public IDataCaptureContextBuilder DeviceName(string deviceName)
        {
            this.deviceName = ArgumentValidation.RequireNotNull(deviceName, nameof(deviceName));
            return this;
        }

        public IDataCaptureContextBuilder ExternalId(string externalId)
        {
            this.externalId = ArgumentValidation.RequireNotNull(externalId, nameof(externalId));
            return this;
        }

        public IDataCaptureContextBuilder Settings(Capture.DataCaptureContextSettings settings)
        {
            this.settings = ArgumentValidation.RequireNotNull(settings, nameof(settings));
            return this;
        }

        public IDataCaptureContext Build()
        {
            // Each proxy call returns a builder, so the result is reassigned at every step of the
            // chain.
            var builder = new DataCaptureContextBuilderProxy(licenseKey)
                .FrameworkNameProxy(frameworkName)
                .FrameworkVersionProxy(FrameworkInfo.Version);

            if (deviceName != null)
            {
                builder = builder.DeviceNameProxy(deviceName);
            }

            if (externalId != null)
            {
                builder = builder.ExternalIdProxy(externalId);
            }

            if (settings != null)
            {
                // Passes the settings' platform implementation, cast to the Android proxy type the
                // native builder accepts.
                builder = builder.SettingsProxy(settings.Implementation as DataCaptureContextSettingsProxy);
            }

            return builder.BuildProxy();
        }
    }
}
