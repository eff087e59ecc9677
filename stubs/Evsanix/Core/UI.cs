// Stand-in for the Evsanix core SDK's UI types the bindings name but do not hold: the capture view
// peer, the control/gesture/overlay Java interfaces, and the viewfinder facades with their contracts.
using System;
using Android.Runtime;
using Evsanix.DataCapture.Core.UI.Viewfinder.Internals;
using Java.Interop;

namespace Evsanix.DataCapture.Core.UI
{
    [Register("com/evsanix/datacapture/core/ui/DataCaptureView", DoNotGenerateAcw = true)]
    public class DataCaptureView : Java.Lang.Object
    {
        protected DataCaptureView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}

namespace Evsanix.DataCapture.Core.UI.Control.Platform.Android
{
    using Evsanix.DataCapture.Core;

    [Register("com/evsanix/datacapture/core/ui/control/Control", "", "Evsanix.DataCapture.Core.UI.Control.Platform.Android.IControlProxyInvoker")]
    public interface IControlProxy : IJavaObject, IJavaPeerable
    {
        void _onDataCaptureContextChanged(Capture.Platform.Android.DataCaptureContextProxy? dataCaptureContext);
        void _onDataCaptureViewChanged(DataCaptureView? dataCaptureView);
        void _onFrameSourceChanged(Source.Platform.Android.IFrameSourceProxy? frameSource);
        void _onRemoveControl();
        void _onZoomGestureChanged(Gestures.Platform.Android.IZoomGestureProxy? zoomGesture);
        void _removeChildControl(IControlProxy? control);
        void _removeChildControl(Java.Lang.Class? type);
        System.Collections.Generic.IList<IControlProxy> Get_childControls();
        bool Get_isControlGroup();
        global::Android.Views.View? Get_view();
    }
}

namespace Evsanix.DataCapture.Core.UI.Gestures.Platform.Android
{
    [Register("com/evsanix/datacapture/core/ui/gesture/ZoomGesture", "", "")]
    public interface IZoomGestureProxy : IJavaObject, IJavaPeerable
    {
    }
}

namespace Evsanix.DataCapture.Core.UI.Overlay.Platform.Android
{
    [Register("com/evsanix/datacapture/core/ui/overlay/DataCaptureOverlay", "", "Evsanix.DataCapture.Core.UI.Overlay.Platform.Android.IDataCaptureOverlayProxyInvoker")]
    public interface IDataCaptureOverlayProxy : IJavaObject, IJavaPeerable
    {
    }
}

namespace Evsanix.DataCapture.Core.UI.Viewfinder
{
    /// <summary>A viewfinder drawn over the camera preview.</summary>
    public interface IViewfinder
    {
    }

    public enum LaserlineViewfinderStyle
    {
        Legacy,
        Animated
    }

    public class AimerViewfinder : IViewfinder
    {
        internal IAimerViewfinder Implementation { get; }
        internal AimerViewfinder(IAimerViewfinder implementation) => Implementation = implementation;
    }

    public class CombinedViewfinder : IViewfinder
    {
        internal ICombinedViewfinder Implementation { get; }
        internal CombinedViewfinder(ICombinedViewfinder implementation) => Implementation = implementation;
    }

    public class LaserlineViewfinder : IViewfinder
    {
        internal ILaserlineViewfinder Implementation { get; }
        internal LaserlineViewfinder(ILaserlineViewfinder implementation) => Implementation = implementation;
    }

    public class RectangularViewfinder : IViewfinder
    {
        internal IRectangularViewfinder Implementation { get; }
        internal RectangularViewfinder(IRectangularViewfinder implementation) => Implementation = implementation;
    }
}

namespace Evsanix.DataCapture.Core.UI.Viewfinder.Internals
{
    internal interface IAimerViewfinder { }
    internal interface ICombinedViewfinder { }
    internal interface ILaserlineViewfinder { }
    internal interface IRectangularViewfinder { }
}

namespace Evsanix.DataCapture.Core.UI.Viewfinder.Platform.Android
{
    /// <summary>
    /// This peer exposes none of the Java enum's constants, as a generated enum binding would; it
    /// has only the constructor that wraps a Java reference.
    /// </summary>
    [Register("com/evsanix/datacapture/core/ui/viewfinder/LaserlineViewfinderStyle", DoNotGenerateAcw = true)]
    public sealed class LaserlineViewfinderStyle : Java.Lang.Enum
    {
        internal LaserlineViewfinderStyle(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("com/evsanix/datacapture/core/ui/viewfinder/RectangularViewfinder", DoNotGenerateAcw = true)]
    public sealed class RectangularViewfinderProxy : Java.Lang.Object, IRectangularViewfinder, IViewfinderProxy
    {
        internal RectangularViewfinderProxy(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>
        /// A generated binding would call the Java method of this name through JNI. Instead, this
        /// wraps the viewfinder's own handle as a NativeViewfinder, and DoNotTransfer leaves that
        /// reference owned by this object.
        /// </summary>
        public Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeViewfinder _viewfinderImpl()
            => GetObject<Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeViewfinder>(Handle, JniHandleOwnership.DoNotTransfer);
    }
}
