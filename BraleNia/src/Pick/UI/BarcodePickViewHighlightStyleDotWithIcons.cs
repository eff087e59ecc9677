using System.Collections.Generic;
using Android.Graphics;
using Evsanix.DataCapture.Barcode.Pick.Capture;
using Evsanix.DataCapture.Barcode.Pick.UI.Internals;
using Evsanix.DataCapture.Barcode.Pick.UI.Platform.Android;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.UI.Style;

#nullable enable

namespace Evsanix.DataCapture.Barcode.Pick.UI
{
    /// <summary>
    /// The style to control the appearance of the highlight that is displayed when users are scanning, see
    /// <see cref="IBarcodePickScanningViewfinder"/>. Compared to <see cref="BarcodePickViewHighlightStyleDot"/>, it can
    /// also display icons in the middle of the dots.
    /// The class acts as a wrapper around a native implementation.
    /// </summary>
    public class BarcodePickViewHighlightStyleDotWithIcons : IBarcodePickViewHighlightStyle
    {
        /// <summary>
        /// These keys pick the named registration in Container. Resolve must use the same string
        /// that was used to register.
        /// </summary>
        private const string defaultRegistrar = "defaultRegistrar";
        private const string iconStyleRegistrar = "iconStyleRegistrar";

        /// <summary>
        /// Both registrations are made here, before any instance constructor runs.
        /// </summary>
        static BarcodePickViewHighlightStyleDotWithIcons()
        {
            Container.Register<IBarcodePickViewHighlightStyleDotWithIcons>(defaultRegistrar,
                               () => new BarcodePickViewHighlightStyleDotWithIconsProxy());
            Container.Register<IBarcodePickViewHighlightStyleDotWithIcons>(iconStyleRegistrar,
                               p => new BarcodePickViewHighlightStyleDotWithIconsProxy((BarcodePickIconStyle)p["iconStyle"]));
        }

        internal IBarcodePickViewHighlightStyleDotWithIcons Implementation { get; private set; }

       
        public BarcodePickViewHighlightStyleDotWithIcons()
        {
            // This parameterless path uses the default registration, so the proxy is built without
            // an icon style.
            Implementation = Container.Resolve<IBarcodePickViewHighlightStyleDotWithIcons>(defaultRegistrar);
            Implementation.Owner = this;
        }

       public BarcodePickViewHighlightStyleDotWithIcons(BarcodePickIconStyle iconStyle)
        {
            // The "iconStyle" key must match the key the registered factory reads from its
            // parameter dictionary.
            Implementation = Container.Resolve<IBarcodePickViewHighlightStyleDotWithIcons>(iconStyleRegistrar, new Dictionary<string, object>() { { "iconStyle", iconStyle } });
            // Owner is set after construction so the proxy can map back to this wrapper.
            Implementation.Owner = this;
        }

        /// <summary>
        /// The icon style set via the constructor.
        /// </summary>
        public BarcodePickIconStyle IconStyle => Implementation.IconStyle;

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

        /// <summary>
        /// Sets the icon for the specified <see cref="BarcodePickState"/>.
        /// </summary>
        /// <param name="icon">The icon to be set.</param>
        /// <param name="state">The state for which to set the icon.</param>
        public void SetIconForState(Bitmap? icon, BarcodePickState state)
        {
            Implementation.SetIconForState(icon, state);
        }

        /// <summary>
        /// Sets the icon for the specified <see cref="BarcodePickState"/>.
        /// </summary>
        /// <param name="iconResource">The icon resource.</param>
        /// <param name="state">The state for which to set the icon.</param>
        public void SetIconForState(int iconResource, BarcodePickState state)
        {
            Implementation.SetIconForState(iconResource, state);
        }

        /// <summary>
        /// Provides the highlight style asynchronously.
        /// </summary>
        public IBarcodePickViewHighlightStyleAsyncProvider? AsyncStyleProvider
        {
            get { return Implementation.AsyncStyleProvider; }
            // The provider is stored on the native proxy, so the getter returns whatever the proxy
            // holds. Null clears it.
            set { Implementation.AsyncStyleProvider = value; }
        }

        /// <summary>
        /// When enabled, the previously provided style will be used as the response to the next asynchronous
        /// request and the request will be ignored.
        /// </summary>
        public bool StyleResponseCacheEnabled
        {
            get { return Implementation.StyleResponseCacheEnabled; }
            // The cache applies only to asynchronous requests made through AsyncStyleProvider.
            set { Implementation.StyleResponseCacheEnabled = value; }
        }
    }
}
