/*
 * Wraps a native dot highlight style and forwards brush reads and writes for each pick state to
 * it. The state is converted with ToNative on the way in, and the returned native brush is wrapped
 * on the way out.
 */
using System.Diagnostics.CodeAnalysis;
using Evsanix.DataCapture.Barcode.Pick.Capture.Internals;
using Evsanix.DataCapture.Barcode.Pick.UI.Internals;
using Evsanix.DataCapture.Core.UI.Style.Platform.Android;
using Evsanix.DataCapture.Barcode.Extensions.Android;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.UI.Style;

namespace Evsanix.DataCapture.Barcode.Pick.UI.Platform.Android;

internal class BarcodePickViewHighlightStyleDotProxy : IBarcodePickViewHighlightStyleDot, IOwner<BarcodePickViewHighlightStyleDot>
{
    public BarcodePickViewHighlightStyleDot Owner { get; set; }
    private readonly BarcodePickViewHighlightStyleProxy.Dot nativeInstance;

    public BarcodePickViewHighlightStyleProxy.Dot NativeInstance => nativeInstance;

    public BarcodePickViewHighlightStyleDotProxy()
    {
      this.nativeInstance = new BarcodePickViewHighlightStyleProxy.Dot();
    }

    /// <summary>
    /// A new Brush wrapper is built on every call, so two reads for the same state return distinct
    /// objects.
    /// </summary>
    public Evsanix.DataCapture.Core.UI.Style.Brush GetBrushForState(Evsanix.DataCapture.Barcode.Pick.Capture.BarcodePickState state)
    {
      return new Evsanix.DataCapture.Core.UI.Style.Brush(this.nativeInstance.GetBrushForState(Evsanix.DataCapture.Barcode.Extensions.Android.Extensions.ToNative(state)));
    }

    /// <summary>
    /// The brush must be backed by a BrushProxy, because any other Implementation makes the cast
    /// throw InvalidCastException.
    /// </summary>
    public void SetBrushForState(Evsanix.DataCapture.Core.UI.Style.Brush brush, Evsanix.DataCapture.Barcode.Pick.Capture.BarcodePickState state)
    {
      this.nativeInstance.SetBrushForState((BrushProxy) brush.Implementation, Evsanix.DataCapture.Barcode.Extensions.Android.Extensions.ToNative(state));
    }
}
