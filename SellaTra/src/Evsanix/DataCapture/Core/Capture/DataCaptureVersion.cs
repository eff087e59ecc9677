using System;
using Evsanix.DataCapture.Core.Capture.Internals;

namespace Evsanix.DataCapture.Core.Capture
{
    /// <para>
    /// Contains information about the Evsanix framework.
    /// </para>
    public class DataCaptureVersion
    {
        static DataCaptureVersion()
        {
            // Installs the provider the first time this type is used. Version below calls it
            // without a null check, and relies on this being set before that first read.
            IDataCaptureVersion.Version = () => Platform.Android.DataCaptureVersionProxy.Version;
        }

        public DataCaptureVersion() { }

        /// <summary>
        /// <para>Returns the current version of the plugin.</para>
        /// </summary>
        /// <returns>the current version number of the plugin</returns>
        public static string Version => IDataCaptureVersion.Version();
    }
}
