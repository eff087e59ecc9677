/*
 * Wraps a native dot-with-icons highlight style, forwarding brushes and icons for each pick state
 * after converting the state with ToNative. An optional async style provider reaches the native
 * style only through a redirector kept in a field. The icon style and the response cache flag are
 * not stored here and are read from or written to the native object on every access.
 */
using System.Diagnostics.CodeAnalysis;
using Evsanix.DataCapture.Barcode.Pick.Capture.Internals;
using Evsanix.DataCapture.Barcode.Pick.UI.Internals;
using Evsanix.DataCapture.Core.UI.Style.Platform.Android;
using Evsanix.DataCapture.Barcode.Extensions.Android;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.UI.Style;

namespace Evsanix.DataCapture.Barcode.Pick.UI.Platform.Android;

internal class BarcodePickViewHighlightStyleDotWithIconsProxy : IBarcodePickViewHighlightStyleDotWithIcons, IOwner<BarcodePickViewHighlightStyleDotWithIcons>
{
    public BarcodePickViewHighlightStyleDotWithIcons Owner { get; set; }
    private readonly BarcodePickViewHighlightStyleProxy.DotWithIcons nativeInstance;

    /// <summary>
    /// Null whenever no provider is set, which is what makes the getter report null.
    /// </summary>
    BarcodePickViewHighlightStyleAsyncProviderRedirector providerRedirector;

    public BarcodePickViewHighlightStyleProxy.DotWithIcons NativeInstance => nativeInstance;

    public BarcodePickIconStyle IconStyle => Evsanix.DataCapture.Barcode.Extensions.Android.Extensions.FromNative(this.nativeInstance.IconStyle);

    public IBarcodePickViewHighlightStyleAsyncProvider AsyncStyleProvider
    {
      get => providerRedirector?.Provider;
      // Each assignment builds a new redirector, even for the same provider, and replaces the
      // native provider. Assigning null removes the provider from the native style as well.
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

    public BarcodePickViewHighlightStyleDotWithIconsProxy()
    {
      this.nativeInstance = new BarcodePickViewHighlightStyleProxy.DotWithIcons();
    }

    /// <summary>
    /// The icon style is fixed at construction because IconStyle has no setter, and each read
    /// converts the native value back with FromNative.
    /// </summary>
    public BarcodePickViewHighlightStyleDotWithIconsProxy(BarcodePickIconStyle iconStyle)
    {
      this.nativeInstance = new BarcodePickViewHighlightStyleProxy.DotWithIcons(Evsanix.DataCapture.Barcode.Extensions.Android.Extensions.ToNative(iconStyle));
    }

    public Evsanix.DataCapture.Core.UI.Style.Brush GetBrushForState(Evsanix.DataCapture.Barcode.Pick.Capture.BarcodePickState state)
    {
      return new Evsanix.DataCapture.Core.UI.Style.Brush(this.nativeInstance.GetBrushForState(Evsanix.DataCapture.Barcode.Extensions.Android.Extensions.ToNative(state)));
    }

    public void SetBrushForState(Evsanix.DataCapture.Core.UI.Style.Brush brush, Evsanix.DataCapture.Barcode.Pick.Capture.BarcodePickState state)
    {
      // Needs a brush whose Implementation is a BrushProxy, otherwise the cast throws
      // InvalidCastException.
      this.nativeInstance.SetBrushForState((BrushProxy) brush.Implementation, Evsanix.DataCapture.Barcode.Extensions.Android.Extensions.ToNative(state));
    }

    public void SetIconForState(global::Android.Graphics.Bitmap icon, Evsanix.DataCapture.Barcode.Pick.Capture.BarcodePickState state)
    {
      this.nativeInstance.SetIconForState(icon, Evsanix.DataCapture.Barcode.Extensions.Android.Extensions.ToNative(state));
    }

    /// <summary>
    /// Same as the Bitmap overload, but the icon is given as an integer resource.
    /// </summary>
    public void SetIconForState(int iconResource, Evsanix.DataCapture.Barcode.Pick.Capture.BarcodePickState state)
    {
      this.nativeInstance.SetIconForState(iconResource, Evsanix.DataCapture.Barcode.Extensions.Android.Extensions.ToNative(state));
    }
}
