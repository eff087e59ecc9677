/*
 * Builds a highlight style response by passing its constructor arguments to one of two factories,
 * each registered under a fixed name: one for a bitmap icon and one for an icon resource id. Each
 * constructor packs its arguments into a dictionary, resolves the matching registration, and links
 * the resulting implementation back to itself through Owner. The static constructor registers both
 * factories before either instance constructor can resolve them.
 */
using Android.Graphics;
using Evsanix.DataCapture.Barcode.Pick.Capture;
using Evsanix.DataCapture.Barcode.Pick.UI.Internals;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.UI.Style;
using System.Collections.Generic;
using System.Linq;
using Evsanix.DataCapture.Barcode.Pick.UI.Platform.Android;

#nullable enable

namespace Evsanix.DataCapture.Barcode.Pick.UI
{
    /// <summary>
    /// The class is used to return a style from an asynchronous style request from a <see cref="IBarcodePickViewHighlightStyleAsyncProvider"/>.
    /// The returned style will be used instead of the style specified via <see cref="IBarcodePickView.HighlightStyle"/>.
    /// The class acts as a wrapper around a native implementation.
    /// </summary>
    public class BarcodePickViewHighlightStyleResponse
    {
        /// <summary>
        /// Both factories register the same interface, so these names keep them apart. Each
        /// constructor must resolve with the name whose factory reads its dictionary keys.
        /// </summary>
        private const string WithIconRegistrar = "WithIconRegistrar";
        private const string WithIconResourceRegistrar = "WithIconResourceRegistrar";

        static BarcodePickViewHighlightStyleResponse()
        {
            Container.Register<IBarcodePickViewHighlightStyleResponse>(WithIconRegistrar,
            p =>
            {
                // This is a direct cast, so the brush entry must be a Brush. The icon and status
                // style entries use as, so a null entry becomes null.
                var brush = (Brush)p["brush"];
                var icon = p["icon"] as Bitmap;
                var statusIconStyle = p["statusIconStyle"] as BarcodePickStatusIconStyle;
                return BarcodePickViewHighlightStyleResponseProxy.CreateProxy(brush, icon, statusIconStyle);
            });

            Container.Register<IBarcodePickViewHighlightStyleResponse>(WithIconResourceRegistrar,
            p =>
            {
                var brush = (Brush)p["brush"];
                // This unboxing cast requires the entry to be a boxed int.
                var iconResource = (int)p["iconResource"];
                var statusIconStyle = p["statusIconStyle"] as BarcodePickStatusIconStyle;
                return BarcodePickViewHighlightStyleResponseProxy.CreateProxy(brush, iconResource, statusIconStyle);
            });
        }

        internal IBarcodePickViewHighlightStyleResponse Implementation { get; private set; }

        public BarcodePickViewHighlightStyleResponse(Brush brush, Bitmap? icon, BarcodePickStatusIconStyle? statusIconStyle)
        {
            // The dictionary keys must match the ones the WithIconRegistrar factory reads. A
            // misspelled key would fail the lookup inside that factory.
            Implementation = Container.Resolve<IBarcodePickViewHighlightStyleResponse>(WithIconRegistrar,
                            new Dictionary<string, object>
                            {
                                { "brush", brush }, { "icon", icon }, { "statusIconStyle", statusIconStyle }
                            });

            Implementation.Owner = this;
        }

        public BarcodePickViewHighlightStyleResponse(Brush brush, int iconResource, BarcodePickStatusIconStyle? statusIconStyle)
        {
            Implementation = Container.Resolve<IBarcodePickViewHighlightStyleResponse>(WithIconResourceRegistrar,
                            new Dictionary<string, object>
                            {
                                { "brush", brush }, { "iconResource", iconResource }, { "statusIconStyle", statusIconStyle }
                            });

            Implementation.Owner = this;
        }
    }
}
