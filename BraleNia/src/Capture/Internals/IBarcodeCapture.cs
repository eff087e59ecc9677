/*
 * Defines the internal contract that sits behind a public BarcodeCapture and is owned by it. It
 * covers enabling, point of interest, async settings application and feedback, and it delivers
 * results either to registered listener objects or through the two events.
 */
using System;
using Evsanix.DataCapture.Barcode.Feedback;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.Capture;
using Evsanix.DataCapture.Core.Common.Geometry;
using Evsanix.DataCapture.Core.Source;
using System.Threading.Tasks;

namespace Evsanix.DataCapture.Barcode.Capture.Internals
{
    internal interface IBarcodeCapture : IOwner<BarcodeCapture>
    {
        DataCaptureContext Context { get; }

        bool Enabled { get; set; }

        PointWithUnit? PointOfInterest { get; set; }

        Task ApplySettingsAsync(BarcodeCaptureSettings settings);

        BarcodeCaptureFeedback Feedback { get; set; }

        void AddListener(IBarcodeCaptureListener listener);

        void RemoveListener(IBarcodeCaptureListener listener);

        event EventHandler<BarcodeCaptureEventArgs> BarcodeScanned;

        event EventHandler<BarcodeCaptureEventArgs> SessionUpdated;

        /// <summary>
        /// This is a static member of the interface, so one factory is shared across all
        /// implementations rather than held per instance.
        /// </summary>
        static Func<CameraSettings> RecommendedCameraSettings { get; set; }
    }
}
