/*
 * Contract a platform context implementation fulfills behind the public DataCaptureContext, which
 * it exposes through IOwner. It covers the frame source, listeners, modes, license info, settings
 * and release, plus .NET events for the same notifications.
 */
using System;
using System.Threading.Tasks;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.Source;
using Evsanix.DataCapture.Core.License;

namespace Evsanix.DataCapture.Core.Capture.Internals
{
    internal interface IDataCaptureContext : IOwner<DataCaptureContext>
    {
        /// <summary>
        /// Static on the interface, so one delegate is shared by every implementation; it is null
        /// until assigned and yields its string only when invoked.
        /// </summary>
        static Func<string> DeviceId { get; set; }

        /// <summary>
        /// Asynchronous; callers await the returned Task for the switch to finish.
        /// </summary>
        Task SetFrameSourceAsync(IFrameSource frameSource);
        IFrameSource FrameSource { get; }

        void AddListener(IDataCaptureContextListener listener);
        void RemoveListener(IDataCaptureContextListener listener);

        void AddFrameListener(IDataCaptureContextFrameListener listener);
        void RemoveFrameListener(IDataCaptureContextFrameListener listener);

        void AddMode(IDataCaptureMode mode);
        void RemoveMode(IDataCaptureMode mode);
        void RemoveAllModes();

        LicenseInfo LicenseInfo { get; }

        void Release();
        void ApplySettings(DataCaptureContextSettings settings);

        event EventHandler<FrameProcessingEventArgs> FrameProcessingFinished;
        event EventHandler<FrameProcessingEventArgs> FrameProcessingStarted;
        event EventHandler<FrameSourceChangedEventArgs> FrameSourceChanged;
        event EventHandler<ModeChangedEventArgs> ModeAdded;
        event EventHandler<ModeChangedEventArgs> ModeRemoved;
        event EventHandler<StatusChangedEventArgs> StatusChanged;
    }
}
