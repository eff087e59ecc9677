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
    /// The style to control the appearance of the highlight that is displayed when users are scanning, see <see cref="IBarcodePickScanningViewfinder" />.
    /// </summary>
    /// <remarks>
    ///Compared to <see cref="BarcodePickViewHighlightStyleRectangular" />, it can also display icons in the middle of the
    ///rectangles and rectangles that have highlights with different shapes based on the icons.
    ///The class acts as a wrapper around a native implementation.
    /// </remarks>
    public class BarcodePickViewHighlightStyleRectangularWithIcons : IBarcodePickViewHighlightStyle
    {
        /// <summary>
        /// The two keys separate the factory without an icon style from the one that takes an icon
        /// style.
        /// </summary>
        private const string defaultRegistrar = "defaultRegistrar";
        private const string iconStyleRegistrar = "iconStyleRegistrar";

        static BarcodePickViewHighlightStyleRectangularWithIcons()
        {
            // The static constructor registers both factories before any instance resolves one.
            Container.Register<IBarcodePickViewHighlightStyleRectangularWithIcons>(defaultRegistrar,
                               p => new BarcodePickViewHighlightStyleRectangularWithIconsProxy());

            // This factory expects a parameter dictionary containing "iconStyle". If the key is
            // missing, the indexer throws KeyNotFoundException.
            Container.Register<IBarcodePickViewHighlightStyleRectangularWithIcons>(iconStyleRegistrar,
                               p => {
                                   // Unboxing requires the stored object to be a
                                   // BarcodePickIconStyle; any other type throws
                                   // InvalidCastException.
                                   var iconStyle = (BarcodePickIconStyle)p["iconStyle"];
                                   return new BarcodePickViewHighlightStyleRectangularWithIconsProxy(iconStyle);
                               });
        }

        internal IBarcodePickViewHighlightStyleRectangularWithIcons Implementation { get; private set; }

       
        public BarcodePickViewHighlightStyleRectangularWithIcons()
        {
            Implementation = Container.Resolve<IBarcodePickViewHighlightStyleRectangularWithIcons>(defaultRegistrar);
            Implementation.Owner = this;
        }

        public BarcodePickViewHighlightStyleRectangularWithIcons(BarcodePickIconStyle iconStyle)
        {
            // The dictionary key here must match the one read by the iconStyleRegistrar factory
            // above.
            Implementation = Container.Resolve<IBarcodePickViewHighlightStyleRectangularWithIcons>(iconStyleRegistrar, new Dictionary<string, object>() { { "iconStyle", iconStyle } });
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
        public Brush GetBrushForState(BarcodePickState state)
        {
            // The return type is non-nullable Brush, unlike the other styles. The value is passed
            // on from the proxy unchanged.
            return Implementation.GetBrushForState(state);
        }

        /// <summary>
        /// Sets the brush for the specified <see cref="BarcodePickState"/>.
        /// </summary>
        /// <param name="brush">The brush to be set.</param>
        /// <param name="state">The state for which to set the brush.</param>
        /// <remarks>
        ///If a synchronous style provider is already set for the view, using the method will change the style to
        ///<see cref="BarcodePickViewHighlightStyleRectangular" />.
        /// </remarks>
        public void SetBrushForState(Brush? brush, BarcodePickState state)
        {
            // Passing null forwards null for that state to the proxy.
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
        /// <param name="iconResource">The id of the resource representing the icon.</param>
        /// <param name="state">The state for which to set the icon.</param>
        public void SetIconForState(int iconResource, BarcodePickState state)
        {
            Implementation.SetIconForState(iconResource, state);
        }

        /// <summary>
        /// Provides the highlight style asynchronously.
        /// </summary>
        /// <remarks>
        ///Using the asynchronous provider might temporarily change the highlight style for the tracked object to
        ///<see cref="BarcodePickViewHighlightStyleDotWithIcons" />. This is because the highlight style with icons needs to know
        ///what                  icons to draw before the highlight can be fully drawn. While this is happening it is
        ///therefore only                  possible to use dots as highlight type.
        ///Once the icons are available the highlight style will be switched back to the requested type. This behavior can
        ///be prevented via the                  <see cref="IBarcodePickView.HighlightStyle" />.
        /// </remarks>
        public IBarcodePickViewHighlightStyleAsyncProvider? AsyncStyleProvider
        {
            get { return Implementation.AsyncStyleProvider; }
            // Only the asynchronous provider is stored here. The remarks above describe the
            // temporary fallback to dots while icons are pending.
            set { Implementation.AsyncStyleProvider = value; }
        }

        /// <summary>
        /// When enabled, the previously provided style will be used as the response to the next asynchronous
        /// request and the request will be ignored.
        /// </summary>
        public bool StyleResponseCacheEnabled
        {
            get { return Implementation.StyleResponseCacheEnabled; }
            // Stored on the proxy; it affects only responses from AsyncStyleProvider.
            set { Implementation.StyleResponseCacheEnabled = value; }
        }
    }
}
