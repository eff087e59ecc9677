using System;
using Evsanix.DataCapture.Core.Data;

namespace Evsanix.DataCapture.Barcode.Capture
{
    /// <summary>
    /// The <see cref="BarcodeCaptureEventArgs" /> that will be sent by events of <see cref="IBarcodeCaptureListener" />
    /// </summary>
    public class BarcodeCaptureEventArgs : EventArgs
    {
        /// <summary>
        /// Gets the <see cref="BarcodeCapture" />.
        /// </summary>
        /// <value>The <see cref="BarcodeCapture" />.</value>
        public BarcodeCapture BarcodeCapture { get; }

        /// <summary>
        /// Gets the <see cref="BarcodeCaptureSession" />.
        /// </summary>
        /// <value>The <see cref="BarcodeCaptureSession" />.</value>
        public BarcodeCaptureSession Session { get; }

        /// <summary>
        /// Gets the <see cref="IFrameData" />.
        /// </summary>
        /// <value>The <see cref="IFrameData" />.</value>
        public IFrameData FrameData { get; }

        /// <summary>
        /// Arguments are stored without null checks. The adapters always pass a non-null capture, a
        /// fresh session wrapper and a frame-data wrapper.
        /// </summary>
        public BarcodeCaptureEventArgs(BarcodeCapture barcodeCapture, BarcodeCaptureSession session, IFrameData frameData)
        {
            BarcodeCapture = barcodeCapture;
            Session = session;
            FrameData = frameData;
        }
    }
}
