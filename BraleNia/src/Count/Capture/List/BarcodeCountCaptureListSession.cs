/*
 * Public view of one capture-list session. It wraps a platform implementation and exposes its four
 * result lists: correct and wrong tracked barcodes, missing targets, and additional barcodes.
 */
using System.Collections.Generic;
using Evsanix.DataCapture.Barcode.Count.Capture.List.Internals;
using Evsanix.DataCapture.Barcode.Tracking.Data;
using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Barcode.Count.Capture.List
{
    public class BarcodeCountCaptureListSession
    {
        internal IBarcodeCountCaptureListSession Implementation { get; private set; }

        internal BarcodeCountCaptureListSession(IBarcodeCountCaptureListSession implementation)
        {
            // A null implementation throws before Owner is set, so every session has a backing
            // proxy.
            Implementation = ArgumentValidation.RequireNotNull(implementation, nameof(implementation));
            Implementation.Owner = this;
        }

        /// <summary>
        /// Each getter forwards to the implementation. On Android that builds a new list of new
        /// wrappers on every read.
        /// </summary>
        public IList<TrackedBarcode> CorrectBarcodes => Implementation.CorrectBarcodes;

        public IList<TrackedBarcode> WrongBarcodes => Implementation.WrongBarcodes;

        public IList<TargetBarcode> MissingBarcodes => Implementation.MissingBarcodes;

        public IList<Barcode.Data.Barcode> AdditionalBarcodes => Implementation.AdditionalBarcodes;
    }
}
