using Android.Graphics;
using Evsanix.DataCapture.Barcode.Pick.Capture;
using Evsanix.DataCapture.Barcode.Pick.UI.Internals;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.UI.Style;

#nullable enable

namespace Evsanix.DataCapture.Barcode.Pick.UI
{
    /// <summary>
    /// The style to control the appearance of the highlight that is displayed when users are scanning, see <see cref="IBarcodePickScanningViewfinder"/>.
    /// Using the different shapes for the borders, the user can differentiate recognized items that belong to the current picking
    /// operation from others for example items recognized from shelf labels or barcodes that belong to other items.
    /// The class acts as a wrapper around a native implementation.
    /// </summary>
    public class BarcodePickViewHighlightStyleRectangular : IBarcodePickViewHighlightStyle
    {
        /// <summary>
        /// Every member forwards to this proxy; no state is kept in the wrapper.
        /// </summary>
        internal IBarcodePickViewHighlightStyleRectangular Implementation { get; private set; }

        
        public BarcodePickViewHighlightStyleRectangular()
        {
            // This class has no static constructor registering a factory, so this resolve relies
            // on a registration already present in Container.
            Implementation = Container.Resolve<IBarcodePickViewHighlightStyleRectangular>();
            Implementation.Owner = this;
        }

        /// <summary>
        /// Gets the brush for the specified <see cref="BarcodePickState"/>.
        /// </summary>
        /// <param name="state">The state for which to get the brush.</param>
        /// <returns>The brush corresponding to the <paramref name="state"/>.</returns>
        public Brush? GetBrushForState(BarcodePickState state)
        {
            return Implementation.GetBrushForState(state);
        }

        /// <summary>
        /// Sets the brush for the specified <see cref="BarcodePickState"/>.
        /// </summary>
        /// <param name="brush">The brush to be set.</param>
        /// <param name="state">The state for which to set the brush.</param>
        public void SetBrushForState(Brush? brush, BarcodePickState state)
        {
            Implementation.SetBrushForState(brush, state);
        }
    }
}
