using System.Collections.Generic;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.Capture.Internals;
using Evsanix.DataCapture.Core.Source;

namespace Evsanix.DataCapture.Core.Capture
{
    /// <para>
    /// The builder of the data capture context.
    /// Used to build context with the provided license key and other optional
    /// settings.
    /// </para>
    public class DataCaptureContextBuilder
    {
        /// <summary>
        /// Registers the builder factory. It uses the same "licenseKey" key that the constructor
        /// below passes to Resolve.
        /// </summary>
        static DataCaptureContextBuilder()
        {
            Container.Register<IDataCaptureContextBuilder>(parameters =>
            {
                string licenseKey = (string)parameters["licenseKey"];
                return new Platform.Android.DataCaptureContextBuilder(licenseKey);
            });
        }

        internal IDataCaptureContextBuilder Implementation { get; private set; }

        internal DataCaptureContextBuilder(string licenseKey)
        {
            // A null license key fails here, so a builder never exists without a key.
            this.Implementation = Container.Resolve<IDataCaptureContextBuilder>(new Dictionary<string, object> { { "licenseKey", licenseKey.RequireNotNull(nameof(licenseKey)) } });
            this.Implementation.Owner = this;
        }

        /// <summary>
        /// <para>Sets the device name.</para>
        /// <para>It is used to identify the device which got all recorded frames, if any, and to create the
        /// device id. If this information was recorded, it is used for accurate playback.</para>
        /// </summary>
        /// <param name="deviceName">device name that is used to identify the device</param>
        /// <returns>builder compound object</returns>
        public DataCaptureContextBuilder DeviceName(string deviceName)
        {
            // The implementation's fluent call may return a different builder object, so its
            // result replaces the stored one. Ignoring the return value could drop the setting.
            this.Implementation = this.Implementation.DeviceName(deviceName.RequireNotNull(nameof(deviceName)));
            return this;
        }

        /// <summary>
        /// <para>Sets the external id.</para>
        /// <para>It is used to record external id along with frames when recording is enabled. After it is
        /// recorded it can be retrieved as before-frame or after-frame properties of the
        /// frame source.</para>
        /// </summary>
        /// <param name="externalId">the external id</param>
        /// <returns>builder compound object</returns>
        public DataCaptureContextBuilder ExternalId(string externalId)
        {
            // Null is rejected. Only the last value set before Build is used.
            this.Implementation = this.Implementation.ExternalId(externalId.RequireNotNull(nameof(externalId)));
            return this;
        }

        /// <summary>
        /// <para>Sets the settings to apply.</para>
        /// </summary>
        /// <param name="settings">the settings</param>
        /// <returns>builder compound object</returns>
        public DataCaptureContextBuilder Settings(DataCaptureContextSettings settings)
        {
            // Same rule as DeviceName: keep whatever builder object the call returns.
            this.Implementation = this.Implementation.Settings(settings.RequireNotNull(nameof(settings)));
            return this;
        }

        /// <summary>
        /// <para>Create current data capture context instance given the license key and
        /// device name.</para>
        /// </summary>
        /// <returns>data capture context instance</returns>
        public DataCaptureContext Build()
        {
            // Each call wraps whatever the implementation's Build returns, using the options set
            // so far.
            return new DataCaptureContext(this.Implementation);
        }
    }
}
