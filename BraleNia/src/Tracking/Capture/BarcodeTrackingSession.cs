/*
 * Wraps a session implementation and passes every list, map, sequence id and Reset straight
 * through to it, so the values are whatever the implementation holds at call time. Construction
 * links the implementation back to this wrapper through Owner.
 */
using Evsanix.DataCapture.Barcode.Tracking.Capture.Internals;
using Evsanix.DataCapture.Barcode.Tracking.Data;
using Evsanix.DataCapture.Common.Internals;
using System.Collections.Generic;

namespace Evsanix.DataCapture.Barcode.Tracking.Capture
{
    /// <inheritdoc/>
    public class BarcodeTrackingSession
    {
        internal IBarcodeTrackingSession Implementation { get; private set; }

        internal BarcodeTrackingSession(IBarcodeTrackingSession implementation)
        {
            // A null implementation throws here, before Owner is touched.
            Implementation = ArgumentValidation.RequireNotNull(implementation, nameof(implementation));
            // If the same implementation is wrapped twice, Owner ends up pointing at the most
            // recent wrapper.
            Implementation.Owner = this;
        }

        /// <inheritdoc/>
        public IList<TrackedBarcode> AddedTrackedBarcodes => Implementation.AddedTrackedBarcodes;

        /// <inheritdoc/>
        public IList<int> RemovedTrackedBarcodes => Implementation.RemovedTrackedBarcodes;

        /// <inheritdoc/>
        public IList<TrackedBarcode> UpdatedTrackedBarcodes => Implementation.UpdatedTrackedBarcodes;

        /// <inheritdoc/>
        public IDictionary<int, TrackedBarcode> TrackedBarcodes => Implementation.TrackedBarcodes;

        /// <inheritdoc/>
        public long FrameSequenceId => Implementation.FrameSequenceId;

        /// <inheritdoc/>
        public void Reset() => Implementation.Reset();
    }
}
