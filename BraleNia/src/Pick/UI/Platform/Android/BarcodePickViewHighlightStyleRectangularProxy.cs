/*
 * Wraps a native rectangular highlight style and forwards brush reads and writes for each pick
 * state after converting the state with ToNative. It keeps no state of its own apart from the
 * native object.
 */
using System.Diagnostics.CodeAnalysis;
using Evsanix.DataCapture.Barcode.Pick.Capture.Internals;
using Evsanix.DataCapture.Core.UI.Style.Platform.Android;
using Evsanix.DataCapture.Barcode.Extensions.Android;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.UI.Style;

namespace Evsanix.DataCapture.Barcode.Pick.UI.Platform.Android;

internal class BarcodePickViewHighlightStyleRectangularProxy : IBarcodePickViewHighlightStyleRectangular, IOwner<BarcodePickViewHighlightStyleRectangular>
{
    public BarcodePickViewHighlightStyleRectangular Owner { get; set; }
    private readonly BarcodePickViewHighlightStyleProxy.Rectangular nativeInstance;

    public BarcodePickViewHighlightStyleProxy.Rectangular NativeInstance => nativeInstance;

    public BarcodePickViewHighlightStyleRectangularProxy()
    {
      this.nativeInstance = new BarcodePickViewHighlightStyleProxy.Rectangular();
    }

    /// <summary>
    /// Returns a new Brush wrapper around the native brush on every call, so results for the same
    /// state are not reference-equal.
    /// </summary>
    public Evsanix.DataCapture.Core.UI.Style.Brush GetBrushForState(Evsanix.DataCapture.Barcode.Pick.Capture.BarcodePickState state)
    {
      return new Evsanix.DataCapture.Core.UI.Style.Brush(this.nativeInstance.GetBrushForState(Evsanix.DataCapture.Barcode.Extensions.Android.Extensions.ToNative(state)));
    }

    /// <summary>
    /// Throws InvalidCastException if the brush is not backed by a BrushProxy.
    /// </summary>
    public void SetBrushForState(Evsanix.DataCapture.Core.UI.Style.Brush brush, Evsanix.DataCapture.Barcode.Pick.Capture.BarcodePickState state)
    {
      this.nativeInstance.SetBrushForState((BrushProxy) brush.Implementation, Evsanix.DataCapture.Barcode.Extensions.Android.Extensions.ToNative(state));
    }
}
