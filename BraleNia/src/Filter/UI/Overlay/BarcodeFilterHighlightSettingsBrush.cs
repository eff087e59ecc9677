using Evsanix.DataCapture.Barcode.Filter.UI.Overlay.Internals;
using Evsanix.DataCapture.Core.UI.Style;

namespace Evsanix.DataCapture.Barcode.Filter.UI.Overlay
{
    /// <summary>
    /// Highlight settings of a <see cref="BarcodeFilterHighlight"/> with a brush style.
    /// </summary>
    public class BarcodeFilterHighlightSettingsBrush : IBarcodeFilterHighlightSettings
    {
        /// <summary>
        /// Runs before the first instance is created or Create is called, so the factory is
        /// registered by the time a constructor resolves it.
        /// </summary>
        static BarcodeFilterHighlightSettingsBrush()
        {
            Common.Internals.Container.Register<IBarcodeFilterHighlightSettingsBrush>(p =>
            {
                // The factory reads the "brush" key, so the constructor must pass the value under
                // this exact name. The cast throws if the value is not a Brush.
                var brush = (Brush)p["brush"];
                return new Platform.Android.BarcodeFilterHighlightSettingsBrushProxy(brush);
            });
        }

        internal IBarcodeFilterHighlightSettingsBrush Implementation { get; private set; }

        internal BarcodeFilterHighlightSettingsBrush(Brush brush)
        {
            Implementation = Common.Internals.Container.Resolve<IBarcodeFilterHighlightSettingsBrush>(
                new System.Collections.Generic.Dictionary<string, object>
                {
                    {"brush", brush}
                }
            );
            // Links the implementation back to this wrapper.
            Implementation.Owner = this;
        }

        internal BarcodeFilterHighlightSettingsBrush(IBarcodeFilterHighlightSettingsBrush implementation)
        {
            // Wraps an existing implementation instead of resolving a new one. A null
            // implementation is rejected.
            Implementation = Common.Internals.ArgumentValidation.RequireNotNull(implementation, "implementation");
            Implementation.Owner = this;
        }

        /// <summary>
        /// The brush that defines the appearance of the highlight.
        /// </summary>
        public Brush Brush => Implementation.Brush;

        /// <inheritdoc />
        public BarcodeFilterHighlightType HighlightType => Implementation.HighlightType;

        /// <summary>
        /// Creates a brush highlight settings object with the given brush.
        /// </summary>
        /// <param name="brush">The brush that defines the appearance of the highlight.</param>
        /// <returns>The brush highlight settings object.</returns>
        public static IBarcodeFilterHighlightSettings Create(Brush brush)
        {
            return new BarcodeFilterHighlightSettingsBrush(brush);
        }
    }
}
