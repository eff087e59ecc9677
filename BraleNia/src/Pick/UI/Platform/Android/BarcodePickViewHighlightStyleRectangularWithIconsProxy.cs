/*
 * Wraps a native rectangular-with-icons highlight style and forwards brushes and icons for each
 * pick state to it, converting each state with ToNative. When an async style provider is set, it
 * reaches the native style only through a redirector held in a field, and the getter reads the
 * provider back from that redirector. The cache flag and the icon style are not stored here and
 * are read from or written to the native object each time.
 */
using System.Diagnostics.CodeAnalysis;
using Evsanix.DataCapture.Barcode.Pick.Capture.Internals;
using Evsanix.DataCapture.Barcode.Pick.UI.Internals;
using Evsanix.DataCapture.Core.UI.Style.Platform.Android;
using Evsanix.DataCapture.Barcode.Extensions.Android;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.UI.Style;

namespace Evsanix.DataCapture.Barcode.Pick.UI.Platform.Android;

internal class BarcodePickViewHighlightStyleRectangularWithIconsProxy : IBarcodePickViewHighlightStyleRectangularWithIcons, IOwner<BarcodePickViewHighlightStyleRectangularWithIcons>
{
    public BarcodePickViewHighlightStyleRectangularWithIcons Owner { get; set; }
    private readonly BarcodePickViewHighlightStyleProxy.RectangularWithIcons nativeInstance;

    /// <summary>
    /// Holds the redirector handed to the native style, and null means no async provider is
    /// configured.
    /// </summary>
    BarcodePickViewHighlightStyleAsyncProviderRedirector providerRedirector;

    public BarcodePickViewHighlightStyleProxy.RectangularWithIcons NativeInstance => nativeInstance;

    public BarcodePickIconStyle IconStyle => Evsanix.DataCapture.Barcode.Extensions.Android.Extensions.FromNative(this.nativeInstance.IconStyle);

    public IBarcodePickViewHighlightStyleAsyncProvider AsyncStyleProvider
    {
      get => providerRedirector?.Provider;
      // A non-null value gets a fresh redirector on every set. Null clears both the field and the
      // native provider, so later reads return null.
      set
      {
        if (value != null)
        {
          this.providerRedirector = new BarcodePickViewHighlightStyleAsyncProviderRedirector(value);
        }
        else 
        {
          this.providerRedirector = null;
        }

        this.nativeInstance.AsyncStyleProvider = this.providerRedirector;
      }
    }

    public bool StyleResponseCacheEnabled
    {
      get => this.nativeInstance.StyleResponseCacheEnabled;
      set => this.nativeInstance.StyleResponseCacheEnabled = value;
    }

    public BarcodePickViewHighlightStyleRectangularWithIconsProxy()
    {
      this.nativeInstance = new BarcodePickViewHighlightStyleProxy.RectangularWithIcons();
    }

    /// <summary>
    /// The chosen icon style is converted with ToNative and passed to the native constructor. There
    /// is no setter, so it cannot change afterwards.
    /// </summary>
    public BarcodePickViewHighlightStyleRectangularWithIconsProxy(BarcodePickIconStyle iconStyle)
    {
      this.nativeInstance = new BarcodePickViewHighlightStyleProxy.RectangularWithIcons(Evsanix.DataCapture.Barcode.Extensions.Android.Extensions.ToNative(iconStyle));
    }

    public Evsanix.DataCapture.Core.UI.Style.Brush GetBrushForState(Evsanix.DataCapture.Barcode.Pick.Capture.BarcodePickState state)
    {
      // Each call wraps the native brush in a new Brush object.
      return new Evsanix.DataCapture.Core.UI.Style.Brush(this.nativeInstance.GetBrushForState(Evsanix.DataCapture.Barcode.Extensions.Android.Extensions.ToNative(state)));
    }

    public void SetBrushForState(Evsanix.DataCapture.Core.UI.Style.Brush brush, Evsanix.DataCapture.Barcode.Pick.Capture.BarcodePickState state)
    {
      // The brush's Implementation must be a BrushProxy, or the cast throws InvalidCastException.
      this.nativeInstance.SetBrushForState((BrushProxy) brush.Implementation, Evsanix.DataCapture.Barcode.Extensions.Android.Extensions.ToNative(state));
    }

    public void SetIconForState(global::Android.Graphics.Bitmap icon, Evsanix.DataCapture.Barcode.Pick.Capture.BarcodePickState state)
    {
      this.nativeInstance.SetIconForState(icon, Evsanix.DataCapture.Barcode.Extensions.Android.Extensions.ToNative(state));
    }

    /// <summary>
    /// This is the integer-resource counterpart of the Bitmap overload, and it too forwards
    /// straight to the native style.
    /// </summary>
    public void SetIconForState(int iconResource, Evsanix.DataCapture.Barcode.Pick.Capture.BarcodePickState state)
    {
      this.nativeInstance.SetIconForState(iconResource, Evsanix.DataCapture.Barcode.Extensions.Android.Extensions.ToNative(state));
    }
}
