/*
 * Defines the common JNI-facing contract for the Android viewfinder proxies and converts between
 * managed viewfinders and their proxies. GetViewfinderProxy goes from a managed viewfinder to the
 * proxy stored in its Implementation. CreateViewfinderFromProxy goes the other way by wrapping a
 * proxy in a new managed viewfinder.
 */
using System;
using Android.Runtime;
using Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder;
using Evsanix.DataCapture.Core.UI.Viewfinder.Internals;

namespace Evsanix.DataCapture.Core.UI.Viewfinder.Platform.Android
{
    /// <summary>
    /// The third argument names the invoker type used to wrap Java objects of this interface that
    /// have no managed peer.
    /// </summary>
    [Register("com/evsanix/datacapture/core/ui/viewfinder/Viewfinder", "", "Evsanix.DataCapture.Core.UI.Viewfinder.Platform.Android.IViewfinderProxyInvoker")]
    public interface IViewfinderProxy : IJavaObject, IDisposable, Java.Interop.IJavaPeerable
    {
        /// <summary>
        /// Null and any type other than the four listed fall to the discard arm and throw; a cast
        /// fails if Implementation is not the matching proxy type.
        /// </summary>
        internal static IViewfinderProxy GetViewfinderProxy(IViewfinder viewfinder)
        {
            return viewfinder switch
            {
                AimerViewfinder aimer => (AimerViewfinderProxy)aimer.Implementation,
                LaserlineViewfinder laserline => (LaserlineViewfinderProxy)laserline.Implementation,
                RectangularViewfinder rectangular => (RectangularViewfinderProxy)rectangular.Implementation,
                CombinedViewfinder combined => (CombinedViewfinderProxy)combined.Implementation,
                _ => throw new InvalidOperationException()
            };
        }

        internal static IViewfinder CreateViewfinderFromProxy(IViewfinderProxy viewfinder)
        {
            // Each call builds a new managed wrapper and does not consult the proxy's Owner; null
            // or an unknown proxy type throws.
            return viewfinder switch
            {
                AimerViewfinderProxy aimer => new AimerViewfinder((IAimerViewfinder)aimer),
                LaserlineViewfinderProxy laserline => new LaserlineViewfinder((ILaserlineViewfinder)laserline),
                RectangularViewfinderProxy rectangular => new RectangularViewfinder((IRectangularViewfinder)rectangular),
                CombinedViewfinderProxy combined => new CombinedViewfinder((ICombinedViewfinder)combined),
                _ => throw new InvalidOperationException()
            };
        }

        [Register("_viewfinderImpl",
            "()Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeViewfinder;",
            "Get_viewfinderImplHandler:Evsanix.DataCapture.Core.UI.Viewfinder.Platform.Android.IViewfinderProxyInvoker, SellaTra")]
        NativeViewfinder _viewfinderImpl();
    }
}
