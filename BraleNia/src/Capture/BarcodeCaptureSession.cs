using System;
using System.Collections.Generic;
using Evsanix.DataCapture.Barcode.Capture.Internals;
using Evsanix.DataCapture.Barcode.Data;
using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Barcode.Capture
{
    /// <summary>
    /// Represents the recorded barcodes of the completed session of a <see cref="BarcodeCapture" />.
    /// </summary>
    public class BarcodeCaptureSession
    {
        internal IBarcodeCaptureSession Implementation { get; private set; }

        /// <summary>
        /// Sessions are built per native callback by the listener adapters. A null implementation
        /// is rejected before Owner is set.
        /// </summary>
        internal BarcodeCaptureSession(IBarcodeCaptureSession implementation)
        {
            Implementation = ArgumentValidation.RequireNotNull(implementation, nameof(implementation));
            // The back-reference lets the implementation reach this wrapper.
            Implementation.Owner = this;
        }

        /// <summary>
        /// Get a list of all barcodes recognized. Barcodes provided are unique,
        /// duplicates are filtered out using the duplicate filter set on the
        /// barcode capture settings.
        /// </summary>
        /// <value>List of recognized barcodes.</value>
        [Obsolete("Prefer use NewlyRecognizedBarcode property instead.")]
        public IList<Data.Barcode> NewlyRecognizedBarcodes { get { return Implementation.NewlyRecognizedBarcodes; } }

        /// <summary>
        /// Gets the newly recognized barcode.
        /// </summary>
        /// <returns>The barcode recognized.</returns>
        public Data.Barcode NewlyRecognizedBarcode { get => Implementation.NewlyRecognizedBarcode; }

        /// <summary>
        /// Gets the newly localized barcodes.
        /// </summary>
        /// <returns>The list of <see cref="LocalizedOnlyBarcode"/> recognized.</returns>
        public IList<LocalizedOnlyBarcode> NewlyLocalizedBarcodes { get => Implementation.NewlyLocalizedBarcodes; }

        /// <summary>
        /// Reset the recognized barcodes.
        /// </summary>
        public void Reset()
        {
            // This acts on the wrapped implementation. The wrapper itself holds no barcode list to
            // clear.
            Implementation.Reset();
        }

        /// <summary>
        /// Gets the frame sequence ID.
        /// </summary>
        /// <value>The frame sequence ID.</value>
        public long FrameSequenceId { get => Implementation.FrameSequenceId; }
    }
}
