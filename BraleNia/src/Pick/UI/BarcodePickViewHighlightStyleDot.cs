using Evsanix.DataCapture.Barcode.Pick.Capture;
using Evsanix.DataCapture.Barcode.Pick.UI.Internals;
using Evsanix.DataCapture.Barcode.Pick.UI.Platform.Android;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.UI.Style;

#nullable enable

namespace Evsanix.DataCapture.Barcode.Pick.UI
{
    /// <summary>
    /// The style to control the appearance of the highlight that is displayed when users are scanning, drawn as dots.
    /// The class acts as a wrapper around a native implementation.
    /// </summary>
    public class BarcodePickViewHighlightStyleDot : IBarcodePickViewHighlightStyle
    {
        /// <summary>
        /// The static constructor runs before the first instance is created, so this factory is
        /// registered before the instance constructor resolves it.
        /// </summary>
        static BarcodePickViewHighlightStyleDot()
        {
            Container.Register<IBarcodePickViewHighlightStyleDot>(() => new BarcodePickViewHighlightStyleDotProxy());
        }

        /// <summary>
        /// Every public member forwards to this proxy; the wrapper keeps no state of its own.
        /// </summary>
        internal IBarcodePickViewHighlightStyleDot Implementation { get; private set; }

        public BarcodePickViewHighlightStyleDot()
        {
            // Resolve returns a new proxy from the factory above. Setting Owner points it back at
            // this wrapper, so the native side can reach the public object.
            Implementation = Container.Resolve<IBarcodePickViewHighlightStyleDot>();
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
