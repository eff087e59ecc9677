/*
 * Wraps an internal tracked-barcode implementation in a public type that forwards location,
 * identifier, barcode and anchor queries to it, and registers itself as that implementation's
 * owner.
 */
using System;
using Evsanix.DataCapture.Barcode.Tracking.Data.Internals;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.Common.Geometry;

namespace Evsanix.DataCapture.Barcode.Tracking.Data
{
    public class TrackedBarcode
    {
        internal ITrackedBarcode Implementation { get; private set; }

        internal TrackedBarcode(ITrackedBarcode implementation)
        {
            // Null is rejected here, so the owner assignment below never runs on a missing
            // implementation.
            Implementation = ArgumentValidation.RequireNotNull(implementation, nameof(implementation));
            Implementation.Owner = this;
        }

        public Quadrilateral Location => Implementation.Location;
        /// <summary>
        /// Always false; never consults the implementation.
        /// </summary>
        [Obsolete("shouldAnimateFromPreviousToNextState is deprecated and returns 'false' when accessed")]
        public bool ShouldAnimateFromPreviousToNextState => false;

        public int Identifier => Implementation.Identifier;

        public Barcode.Data.Barcode Barcode => Implementation.Barcode;

        public Point GetAnchorPosition(Anchor anchor) => Implementation.GetAnchorPosition(anchor);
    }
}
