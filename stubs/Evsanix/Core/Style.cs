// Stand-in for the Evsanix core SDK's style and overlay types the barcode bindings name but the
// parts do not hold: the Brush facade over its Java peer (com/evsanix/datacapture/core/ui/style/Brush),
// the overlay contract the modes' overlays implement, and the Java peers of the SDK's internal
// overlay classes.
using System;
using Android.Runtime;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.UI.Overlay.Platform.Android;

namespace Evsanix.DataCapture.Core.UI.Style.Internals
{
    internal interface IBrush
    {
    }
}

namespace Evsanix.DataCapture.Core.UI.Style
{
    /// <summary>How a highlight is drawn (fill, stroke); forwards to its Java peer.</summary>
    public class Brush
    {
        internal Internals.IBrush Implementation { get; }

        internal Brush(Internals.IBrush implementation)
        {
            Implementation = ArgumentValidation.RequireNotNull(implementation, nameof(implementation));
        }
    }
}

namespace Evsanix.DataCapture.Core.UI.Style.Platform.Android
{
    [Register("com/evsanix/datacapture/core/ui/style/Brush", DoNotGenerateAcw = true)]
    public sealed class BrushProxy : Java.Lang.Object, Internals.IBrush
    {
        internal BrushProxy(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}

namespace Evsanix.DataCapture.Core.UI.Overlay
{
    /// <summary>An overlay drawn over a data capture view (a mode's basic or advanced overlay).</summary>
    public interface IDataCaptureOverlay
    {
        internal IDataCaptureOverlayProxy GetProxy();
    }
}

namespace Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay
{
    [Register("com/evsanix/datacapture/core/internal/sdk/ui/overlay/NativeDataCaptureOverlay", DoNotGenerateAcw = true)]
    public class NativeDataCaptureOverlay : Java.Lang.Object
    {
        protected NativeDataCaptureOverlay(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("com/evsanix/datacapture/core/internal/sdk/ui/overlay/ProfilingOverlay", DoNotGenerateAcw = true)]
    public class ProfilingOverlay : Java.Lang.Object
    {
        protected ProfilingOverlay(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}

namespace Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay
{
    /// <summary>Java base class of the overlays that place Android views over tracked objects.</summary>
    [Register("com/evsanix/datacapture/core/internal/sdk/ui/overlay/TrackedObjectAdvancedOverlay", DoNotGenerateAcw = true)]
    public abstract class TrackedObjectAdvancedOverlay : Java.Lang.Object
    {
        protected TrackedObjectAdvancedOverlay(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}
