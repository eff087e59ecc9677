using System;
using Evsanix.DataCapture.Core.Data;

namespace Evsanix.DataCapture.Barcode.Tracking.Capture
{
    /// <summary>
    /// Event arguments detailing a barcode tracking session update.
    /// </summary>
    public class BarcodeTrackingEventArgs : EventArgs
    {
        /// <summary>
        /// Gets barcode tracking instance.
        /// </summary>
        public BarcodeTracking BarcodeTracking { get; }
        
        /// <summary>
        /// Gets the barcode tracking session.
        /// </summary>
        public BarcodeTrackingSession Session { get; }

        /// <summary>
        /// Gets the frame data.
        /// </summary>
        public IFrameData? FrameData { get; }

        /// <summary>
        /// No arguments are checked. FrameData comes from the listener's using block and is
        /// disposed once the handlers return.
        /// </summary>
        public BarcodeTrackingEventArgs(BarcodeTracking barcodeTracking, BarcodeTrackingSession session, IFrameData? frameData)
        {
            this.BarcodeTracking = barcodeTracking;
            this.Session = session;
            this.FrameData = frameData;
        }
    }
}
