using System;
using System.Threading.Tasks;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.Capture;
using Evsanix.DataCapture.Core.Source;

namespace Evsanix.DataCapture.Barcode.Tracking.Capture.Internals
{
    /// <inheritdoc/>
    internal interface IBarcodeTracking : IOwner<BarcodeTracking>
    {
        ///<inheritdoc/>
        DataCaptureContext? Context { get; }
        
        ///<inheritdoc/>
        bool Enabled { get; set; }

        ///<inheritdoc/>
        Task ApplySettingsAsync(BarcodeTrackingSettings settings);

        ///<inheritdoc/>
        void AddListener(IBarcodeTrackingListener listener);

        ///<inheritdoc/>
        void RemoveListener(IBarcodeTrackingListener listener);

        ///<inheritdoc/>
        event EventHandler<BarcodeTrackingEventArgs> SessionUpdated;

        ///<inheritdoc/>
        static Func<CameraSettings>? RecommendedCameraSettings { get; set; }
    }
}
