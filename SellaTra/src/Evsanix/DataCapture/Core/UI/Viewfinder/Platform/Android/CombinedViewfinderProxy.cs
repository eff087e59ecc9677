/*
 * Binds the Java CombinedViewfinder class, a viewfinder that holds other viewfinders, so managed
 * code can add, remove or clear them over JNI. The public AddViewfinder and RemoveViewfinder
 * overloads take managed IViewfinder objects and map each one to its platform proxy through
 * IViewfinderProxy.GetViewfinderProxy. They then hand the proxy to the matching ...Proxy method,
 * which passes the proxy's Java handle to the Java method. When a point of interest is given, it
 * is first converted to its Android PointWithUnit binding with ToNative. All calls share the
 * static _members lookup table and need this proxy to hold a live Java handle.
 */
using System;
using Android.Runtime;
using Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder;
using Java.Interop;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.Common.Geometry;
using Evsanix.DataCapture.Core.Extensions.Android;
using Evsanix.DataCapture.Core.UI.Viewfinder.Internals;

namespace Evsanix.DataCapture.Core.UI.Viewfinder.Platform.Android
{
    /// <summary>
    /// Binds to the existing Java class named here instead of emitting a new Java wrapper class.
    /// </summary>
    [Register("com/evsanix/datacapture/core/ui/viewfinder/CombinedViewfinder", DoNotGenerateAcw = true)]
    public sealed class CombinedViewfinderProxy : Java.Lang.Object, ICombinedViewfinder, IOwner<CombinedViewfinder>, IViewfinderProxy
    {
        public CombinedViewfinder Owner { get; set; }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override Java.Interop.JniPeerMembers JniPeerMembers => _members;

        static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers(
            "com/evsanix/datacapture/core/ui/viewfinder/CombinedViewfinder", typeof(CombinedViewfinderProxy));

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override System.Type ThresholdType => _members.ManagedPeerType;
        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        internal CombinedViewfinderProxy(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference,
            transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        internal unsafe CombinedViewfinderProxy() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Non-zero means the Java object was already bound to this peer during base
            // construction, so nothing more is created.
            if (Handle != IntPtr.Zero)
                return;

            var __ret = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(__ret.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        /// <summary>
        /// Builds a new Java CombinedViewfinder around an existing native implementation object; a
        /// null impl is sent to Java as a null reference.
        /// </summary>
        [Register(".ctor",
            "(Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeCombinedViewfinder;)V", "")]
        internal unsafe CombinedViewfinderProxy(NativeCombinedViewfinder impl) : base(IntPtr.Zero,
            JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(impl == null ? IntPtr.Zero : impl.Handle);
                var __ret = _members.InstanceMethods.StartCreateInstance(
                    "(Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeCombinedViewfinder;)V", GetType(),
                    __args);
                // Setting the handle before FinishCreateInstance lets the Java constructor run
                // against this peer, which then owns the local reference.
                SetHandle(__ret.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(
                    "(Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeCombinedViewfinder;)V", this, __args);
            }
            finally
            {
                // Keeps impl's managed wrapper reachable until the Java constructor returns, so
                // its handle cannot be released while Java still reads it.
                GC.KeepAlive(impl);
            }
        }

        [Register("_impl", "()Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeCombinedViewfinder;",
            "")]
        internal unsafe NativeCombinedViewfinder _impl()
        {
            const string __id =
                "_impl.()Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeCombinedViewfinder;";
            var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null);
            // Wraps the returned local reference and takes it over; a null Java result gives null.
            var __return = GetObject<NativeCombinedViewfinder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            return __return;
        }

        public void AddViewfinder(IViewfinder viewfinder)
        {
            // GetViewfinderProxy throws InvalidOperationException for null or an unrecognised
            // viewfinder type, so nothing reaches Java in those cases.
            AddViewfinderProxy(IViewfinderProxy.GetViewfinderProxy(viewfinder));
        }

        [Register("addViewfinder", "(Lcom/evsanix/datacapture/core/ui/viewfinder/Viewfinder;)V", "")]
        public unsafe void AddViewfinderProxy(IViewfinderProxy viewfinder)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // The cast requires any IViewfinderProxy passed here to be a Java.Lang.Object; a
                // null proxy is sent to Java as a null reference.
                __args[0] = new JniArgumentValue(viewfinder == null ? IntPtr.Zero : ((Java.Lang.Object)viewfinder).Handle);
                _members.InstanceMethods.InvokeAbstractVoidMethod(
                    "addViewfinder.(Lcom/evsanix/datacapture/core/ui/viewfinder/Viewfinder;)V", this, __args);
            }
            finally
            {
                // Held alive until the JNI call returns so the handle passed above stays valid.
                GC.KeepAlive(viewfinder);
            }
        }

        public void AddViewfinder(IViewfinder viewfinder, PointWithUnit pointOfInterest)
        {
            // Arguments are evaluated left to right, so if the viewfinder lookup throws, ToNative
            // is never reached and Java is not called.
            AddViewfinderProxy(IViewfinderProxy.GetViewfinderProxy(viewfinder), pointOfInterest.ToNative());
        }

        [Register("addViewfinder",
            "(Lcom/evsanix/datacapture/core/ui/viewfinder/Viewfinder;Lcom/evsanix/datacapture/core/common/geometry/PointWithUnit;)V",
            "")]
        public unsafe void AddViewfinderProxy(IViewfinderProxy viewfinder,
            Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.PointWithUnit pointOfInterest)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(viewfinder == null ? IntPtr.Zero : ((Java.Lang.Object)viewfinder).Handle);
                // A null point of interest is passed to Java as a null reference rather than
                // rejected here.
                __args[1] = new JniArgumentValue(pointOfInterest == null ? IntPtr.Zero : pointOfInterest.Handle);
                _members.InstanceMethods.InvokeAbstractVoidMethod(
                    "addViewfinder.(Lcom/evsanix/datacapture/core/ui/viewfinder/Viewfinder;Lcom/evsanix/datacapture/core/common/geometry/PointWithUnit;)V",
                    this, __args);
            }
            finally
            {
                GC.KeepAlive(viewfinder);
                GC.KeepAlive(pointOfInterest);
            }
        }

        [Register("removeAll", "()V", "")]
        public unsafe void RemoveAll()
        {
            // Clears the children on the Java side only; no managed state is changed.
            _members.InstanceMethods.InvokeAbstractVoidMethod("removeAll.()V", this, null);
        }

        public void RemoveViewfinder(IViewfinder viewfinder)
        {
            // Resolves the same proxy that AddViewfinder would pass for this viewfinder, through
            // its Implementation.
            RemoveViewfinderProxy (IViewfinderProxy.GetViewfinderProxy(viewfinder));
        }

        [Register("removeViewfinder", "(Lcom/evsanix/datacapture/core/ui/viewfinder/Viewfinder;)V", "")]
        public unsafe void RemoveViewfinderProxy(IViewfinderProxy viewfinder)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(viewfinder == null ? IntPtr.Zero : ((Java.Lang.Object)viewfinder).Handle);
                _members.InstanceMethods.InvokeAbstractVoidMethod(
                    "removeViewfinder.(Lcom/evsanix/datacapture/core/ui/viewfinder/Viewfinder;)V", this, __args);
            }
            finally
            {
                GC.KeepAlive(viewfinder);
            }
        }

        [Register (@"_viewfinderImpl", @"()Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeViewfinder;", "")]
        public unsafe NativeViewfinder _viewfinderImpl () {
            const string __id = "_viewfinderImpl.()Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeViewfinder;";
            // Returns the general NativeViewfinder view that every IViewfinderProxy provides,
            // unlike _impl, which returns the combined-specific type.
            var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
            var __return = GetObject<NativeViewfinder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            return __return;
        }
    }
}
