// Stand-in for the Evsanix barcode SDK's filter types the bindings name but do not hold: the highlight
// settings contract, the managed highlight type, the brush highlight contract, and the Java peers of
// the filter settings, highlight settings and their type.
using System;
using Android.Runtime;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.UI.Style;

namespace Evsanix.DataCapture.Barcode.Filter.UI.Overlay
{
    /// <summary>How barcodes that the filter leaves out are highlighted.</summary>
    public interface IBarcodeFilterHighlightSettings
    {
    }

    public enum BarcodeFilterHighlightType
    {
        Brush
    }
}

namespace Evsanix.DataCapture.Barcode.Filter.UI.Overlay.Internals
{
    internal interface IBarcodeFilterHighlightSettingsBrush : IOwner<BarcodeFilterHighlightSettingsBrush>
    {
        Brush Brush { get; }
        BarcodeFilterHighlightType HighlightType { get; }
    }
}

namespace Evsanix.DataCapture.Barcode.Filter.UI.Overlay.Platform.Android
{
    [Register("com/evsanix/datacapture/barcode/filter/ui/overlay/BarcodeFilterHighlightSettings", DoNotGenerateAcw = true)]
    internal sealed class BarcodeFilterHighlightSettingsProxy : Java.Lang.Object
    {
        internal BarcodeFilterHighlightSettingsProxy(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public BarcodeFilterHighlightTypeProxy HighlightTypeProxy
            => JavaSide.JavaVm.CallMethod(JavaSide.JavaVm.Get(Handle), "getHighlightType", "()Lcom/evsanix/datacapture/barcode/filter/ui/overlay/BarcodeFilterHighlightType;") is JavaSide.JavaObject type
                ? GetObject<BarcodeFilterHighlightTypeProxy>(type.Handle, JniHandleOwnership.DoNotTransfer)
                : null;
    }

    [Register("com/evsanix/datacapture/barcode/filter/ui/overlay/BarcodeFilterHighlightType", DoNotGenerateAcw = true)]
    internal sealed class BarcodeFilterHighlightTypeProxy : Java.Lang.Enum
    {
        internal BarcodeFilterHighlightTypeProxy(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("com/evsanix/datacapture/barcode/filter/ui/overlay/NativeBarcodeFilterOverlaySettingsBrush", DoNotGenerateAcw = true)]
    internal sealed class NativeBarcodeFilterOverlaySettingsBrush : Java.Lang.Object
    {
        internal NativeBarcodeFilterOverlaySettingsBrush(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}

namespace Evsanix.DataCapture.Barcode.Filter.Capture.Platform.Android
{
    [Register("com/evsanix/datacapture/barcode/filter/capture/BarcodeFilterSettings", DoNotGenerateAcw = true)]
    internal sealed class BarcodeFilterSettingsProxy : Java.Lang.Object
    {
        internal BarcodeFilterSettingsProxy(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}

namespace Evsanix.DataCapture.Barcode.Filter.Capture
{
    /// <summary>Which barcodes a mode leaves out; forwards to its Java peer.</summary>
    public class BarcodeFilterSettings
    {
        internal Platform.Android.BarcodeFilterSettingsProxy Implementation { get; }

        internal BarcodeFilterSettings(Platform.Android.BarcodeFilterSettingsProxy proxy)
        {
            Implementation = ArgumentValidation.RequireNotNull(proxy, nameof(proxy));
        }
    }
}
