/*
 * Binds a managed overlay type to an existing Java overlay class through JNI. Each bound member
 * packs its arguments into a stack-allocated JniArgumentValue array, invokes the Java method by
 * its "name.signature" key through the shared static _members table, and wraps any returned handle
 * as a managed peer that takes ownership of the local reference. The public methods that take
 * managed types unwrap their Implementation, convert geometry with ToNative, and forward to the
 * matching *Proxy methods. The Listener setter wraps a managed listener in a redirector built with
 * the current Owner and installs it on the Java side through ListenerProxy. The static CreateProxy
 * and FromJson factories build new instances on the Java side.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Android.Views;
using Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay;
using Java.Interop;
using Evsanix.DataCapture.Barcode.Tracking.Capture;
using Evsanix.DataCapture.Barcode.Tracking.Data;
using Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.Internals;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.Common.Geometry;
using Evsanix.DataCapture.Core.Extensions.Android;
using Evsanix.DataCapture.Core.UI;
using Evsanix.DataCapture.Core.UI.Overlay.Platform.Android;
using BarcodeTrackingProxy = Evsanix.DataCapture.Barcode.Tracking.Capture.Platform.Android.BarcodeTrackingProxy;
using TrackedBarcodeProxy = Evsanix.DataCapture.Barcode.Tracking.Data.Platform.Android.TrackedBarcodeProxy;
using NativeAnchor = Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.Anchor;
using NativePointWithUnit = Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.PointWithUnit;

namespace Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.Platform.Android
{
    /// <summary>
    /// DoNotGenerateAcw = true binds this class to the already existing Java class instead of
    /// generating a Java callable wrapper for it.
    /// </summary>
    [Register("com/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingAdvancedOverlay", DoNotGenerateAcw = true)]
    internal sealed class BarcodeTrackingAdvancedOverlayProxy : TrackedObjectAdvancedOverlay,
                                                                IBarcodeTrackingAdvancedOverlay,
                                                                IOwner<BarcodeTrackingAdvancedOverlay>
#pragma warning disable CS0419
                                                                , IDataCaptureOverlayProxy
#pragma warning restore CS0419
    {
        /// <summary>
        /// The managed overlay that wraps this proxy; its current value is passed to each listener
        /// redirector created in the Listener setter.
        /// </summary>
        public BarcodeTrackingAdvancedOverlay Owner { get; set; }

        /// <summary>
        /// Keeps the caller's managed listener so the getter can return it without a JNI round
        /// trip; the Java-side wrapper is held only by the Java object and reached through
        /// ListenerProxy.
        /// </summary>
        private IBarcodeTrackingAdvancedOverlayListener listener;

        public IBarcodeTrackingAdvancedOverlayListener Listener
        {
            get => listener;
            set
            {
                // The Java side is updated before the field, so if the JNI call throws, the field
                // keeps its previous value. Assigning null clears both sides together.
                if (value != null)
                {
                    // Owner is read at this moment, so a listener set before Owner is assigned
                    // gets whatever Owner held at that time.
                    ListenerProxy = new BarcodeTrackingAdvancedOverlayListenerRedirector(value, Owner);
                    listener = value;
                }
                else
                {
                    ListenerProxy = null;
                    listener = null;
                }
            }
        }

        /// <summary>
        /// Casts the mode's Implementation to BarcodeTrackingProxy, so a mode backed by another
        /// implementation type throws InvalidCastException. The returned proxy has no Owner set.
        /// </summary>
        public static BarcodeTrackingAdvancedOverlayProxy CreateProxy(BarcodeTracking barcodeTracking,
                                                                     DataCaptureView view)
        {
            var proxy = CreateProxy((BarcodeTrackingProxy)barcodeTracking.Implementation, view);

            return proxy;
        }

        /// <summary>
        /// A null trackedBarcode throws on .Implementation before any JNI call is made; the anchor
        /// is converted to its Java form with ToNative.
        /// </summary>
        public void SetAnchorForTrackedBarcode(TrackedBarcode trackedBarcode, Anchor anchor)
        {
            SetAnchorForTrackedBarcodeProxy(
                (TrackedBarcodeProxy)trackedBarcode.Implementation,
                anchor.ToNative()
            );
        }

        /// <summary>
        /// Follows the same pattern as SetAnchorForTrackedBarcode, converting the offset with
        /// ToNative before forwarding it.
        /// </summary>
        public void SetOffsetForTrackedBarcode(TrackedBarcode trackedBarcode, PointWithUnit offset)
        {
            SetOffsetForTrackedBarcodeProxy(
                (TrackedBarcodeProxy)trackedBarcode.Implementation,
                offset.ToNative()
            );
        }

        /// <summary>
        /// The Android View is already a Java peer, so it is passed through unchanged; only the
        /// barcode needs unwrapping.
        /// </summary>
        public void SetViewForTrackedBarcode(TrackedBarcode trackedBarcode, View view)
        {
            SetViewForTrackedBarcodeProxy((TrackedBarcodeProxy)trackedBarcode.Implementation, view);
        }

        /// <summary>
        /// Shared JNI lookup table for the bound Java class; every instance and static call in this
        /// class resolves its method through it by name and signature string.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers(
            "com/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingAdvancedOverlay",
            typeof(BarcodeTrackingAdvancedOverlayProxy));

        /// <summary>
        /// Raw JNI handle of the bound Java class, read from the same member table.
        /// </summary>
        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers => _members;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Used when the runtime wraps an existing Java object handle, for example through
        /// GetObject in the factories below; transfer states who owns that reference.
        /// </summary>
        internal BarcodeTrackingAdvancedOverlayProxy(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// The Java object's listener. The getter returns null when Java has none, because
        /// GetObject maps a zero handle to null.
        /// </summary>
        public unsafe IBarcodeTrackingAdvancedOverlayListenerProxy ListenerProxy
        {
            [Register("getListener", "()Lcom/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingAdvancedOverlayListener;", "")]
            get
            {
                // Nonvirtual invocation calls the bound class's own getListener implementation,
                // without dispatching to an override.
                var result = _members.InstanceMethods.InvokeNonvirtualObjectMethod(
                    "getListener.()Lcom/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingAdvancedOverlayListener;",
                    this, null);
                return Java.Lang.Object.GetObject<IBarcodeTrackingAdvancedOverlayListenerProxy>(
                    result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setListener", "(Lcom/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingAdvancedOverlayListener;)V", "")]
            set
            {
                try
                {
                    // A null value becomes IntPtr.Zero, so Java receives null and the listener is
                    // cleared there.
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : ((Java.Lang.Object)value).Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod(
                        "setListener.(Lcom/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingAdvancedOverlayListener;)V",
                        this, args);
                }
                finally
                {
                    // Keeps the managed wrapper reachable until the JNI call returns, so its Java
                    // handle cannot be released while Java is still using it.
                    GC.KeepAlive(value);
                }
            }
        }

        public unsafe bool ShouldShowScanAreaGuides
        {
            [Register("getShouldShowScanAreaGuides", "()Z", "")]
            get
            {
                // Abstract invocation dispatches virtually on the Java object, unlike the
                // nonvirtual listener calls above.
                return _members.InstanceMethods.InvokeAbstractBooleanMethod(
                    "getShouldShowScanAreaGuides.()Z", this, null);
            }
            [Register("setShouldShowScanAreaGuides", "(Z)V", "")]
            set
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                // The managed bool is marshalled as a JNI boolean argument.
                args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeAbstractVoidMethod(
                    "setShouldShowScanAreaGuides.(Z)V", this, args);
            }
        }

        [Register("_anchorForTrackedObject", "(Lcom/evsanix/datacapture/barcode/tracking/data/TrackedBarcode;)Lcom/evsanix/datacapture/core/common/geometry/Anchor;", "")]
        private unsafe NativeAnchor _anchorForTrackedObject(TrackedBarcodeProxy trackedObject)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                // A null tracked object is sent to Java as null instead of failing on the managed
                // side.
                args[0] = new JniArgumentValue(trackedObject == null ? IntPtr.Zero : trackedObject.Handle);
                var result = _members.InstanceMethods.InvokeAbstractObjectMethod(
                    "_anchorForTrackedObject.(Lcom/evsanix/datacapture/barcode/tracking/data/TrackedBarcode;)Lcom/evsanix/datacapture/core/common/geometry/Anchor;",
                    this, args);
                // TransferLocalRef makes the returned wrapper own the local reference, so no
                // separate delete is needed here.
                return Java.Lang.Object.GetObject<NativeAnchor>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(trackedObject);
            }
        }

        [Register("_dataCaptureOverlayImpl", "()Lcom/evsanix/datacapture/core/internal/sdk/ui/overlay/NativeDataCaptureOverlay;", "")]
        public unsafe NativeDataCaptureOverlay _dataCaptureOverlayImpl()
        {
            var result = _members.InstanceMethods.InvokeAbstractObjectMethod(
                "_dataCaptureOverlayImpl.()Lcom/evsanix/datacapture/core/internal/sdk/ui/overlay/NativeDataCaptureOverlay;",
                this, null);
            return Java.Lang.Object.GetObject<NativeDataCaptureOverlay>(result.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("_offsetForTrackedObject", "(Lcom/evsanix/datacapture/barcode/tracking/data/TrackedBarcode;Landroid/view/View;)Lcom/evsanix/datacapture/core/common/geometry/PointWithUnit;", "")]
        private unsafe NativePointWithUnit _offsetForTrackedObject(TrackedBarcodeProxy trackedObject, View view)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(trackedObject == null ? IntPtr.Zero : trackedObject.Handle);
                args[1] = new JniArgumentValue(view == null ? IntPtr.Zero : ((Java.Lang.Object)view).Handle);
                var result = _members.InstanceMethods.InvokeAbstractObjectMethod(
                    "_offsetForTrackedObject.(Lcom/evsanix/datacapture/barcode/tracking/data/TrackedBarcode;Landroid/view/View;)Lcom/evsanix/datacapture/core/common/geometry/PointWithUnit;",
                    this, args);
                return Java.Lang.Object.GetObject<NativePointWithUnit>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Both arguments are kept alive, because each handle is used by the JNI call.
                GC.KeepAlive(trackedObject);
                GC.KeepAlive(view);
            }
        }

        [Register("_viewForTrackedObject", "(Lcom/evsanix/datacapture/barcode/tracking/data/TrackedBarcode;)Landroid/view/View;", "")]
        private unsafe View _viewForTrackedObject(TrackedBarcodeProxy trackedObject)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(trackedObject == null ? IntPtr.Zero : trackedObject.Handle);
                var result = _members.InstanceMethods.InvokeAbstractObjectMethod(
                    "_viewForTrackedObject.(Lcom/evsanix/datacapture/barcode/tracking/data/TrackedBarcode;)Landroid/view/View;",
                    this, args);
                return Java.Lang.Object.GetObject<View>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(trackedObject);
            }
        }

        [Register("clearTrackedBarcodeViews", "()V", "")]
        public unsafe void ClearTrackedBarcodeViews()
        {
            _members.InstanceMethods.InvokeNonvirtualVoidMethod("clearTrackedBarcodeViews.()V", this, null);
        }

        [Register("fromJson", "(Lcom/evsanix/datacapture/barcode/tracking/capture/BarcodeTracking;Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingAdvancedOverlay;", "")]
        public static unsafe BarcodeTrackingAdvancedOverlayProxy FromJson(BarcodeTrackingProxy mode, string jsonData)
        {
            // Creates a Java string local reference that must be deleted by hand, because it is
            // not wrapped in a managed peer.
            IntPtr nativeJson = JNIEnv.NewString(jsonData);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(mode == null ? IntPtr.Zero : mode.Handle);
                args[1] = new JniArgumentValue(nativeJson);
                var result = _members.StaticMethods.InvokeObjectMethod(
                    "fromJson.(Lcom/evsanix/datacapture/barcode/tracking/capture/BarcodeTracking;Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingAdvancedOverlay;",
                    args);
                return Java.Lang.Object.GetObject<BarcodeTrackingAdvancedOverlayProxy>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Runs on success and on failure, so repeated calls do not accumulate JNI local
                // references.
                JNIEnv.DeleteLocalRef(nativeJson);
                GC.KeepAlive(mode);
            }
        }

        [Register("newInstance", "(Lcom/evsanix/datacapture/barcode/tracking/capture/BarcodeTracking;Lcom/evsanix/datacapture/core/ui/DataCaptureView;)Lcom/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingAdvancedOverlay;", "")]
        public static unsafe BarcodeTrackingAdvancedOverlayProxy CreateProxy(BarcodeTrackingProxy mode, DataCaptureView view)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(mode == null ? IntPtr.Zero : mode.Handle);
                args[1] = new JniArgumentValue(view == null ? IntPtr.Zero : ((Java.Lang.Object)view).Handle);
                var result = _members.StaticMethods.InvokeObjectMethod(
                    "newInstance.(Lcom/evsanix/datacapture/barcode/tracking/capture/BarcodeTracking;Lcom/evsanix/datacapture/core/ui/DataCaptureView;)Lcom/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingAdvancedOverlay;",
                    args);
                return Java.Lang.Object.GetObject<BarcodeTrackingAdvancedOverlayProxy>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(mode);
                GC.KeepAlive(view);
            }
        }

        [Register("setAnchorForTrackedBarcode", "(Lcom/evsanix/datacapture/barcode/tracking/data/TrackedBarcode;Lcom/evsanix/datacapture/core/common/geometry/Anchor;)V", "")]
        public unsafe void SetAnchorForTrackedBarcodeProxy(TrackedBarcodeProxy trackedBarcode, NativeAnchor anchor)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(trackedBarcode == null ? IntPtr.Zero : trackedBarcode.Handle);
                args[1] = new JniArgumentValue(anchor == null ? IntPtr.Zero : ((Java.Lang.Object)anchor).Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod(
                    "setAnchorForTrackedBarcode.(Lcom/evsanix/datacapture/barcode/tracking/data/TrackedBarcode;Lcom/evsanix/datacapture/core/common/geometry/Anchor;)V",
                    this, args);
            }
            finally
            {
                GC.KeepAlive(trackedBarcode);
                GC.KeepAlive(anchor);
            }
        }

        [Register("setOffsetForTrackedBarcode", "(Lcom/evsanix/datacapture/barcode/tracking/data/TrackedBarcode;Lcom/evsanix/datacapture/core/common/geometry/PointWithUnit;)V", "")]
        public unsafe void SetOffsetForTrackedBarcodeProxy(TrackedBarcodeProxy trackedBarcode, NativePointWithUnit offset)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(trackedBarcode == null ? IntPtr.Zero : trackedBarcode.Handle);
                args[1] = new JniArgumentValue(offset == null ? IntPtr.Zero : ((Java.Lang.Object)offset).Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod(
                    "setOffsetForTrackedBarcode.(Lcom/evsanix/datacapture/barcode/tracking/data/TrackedBarcode;Lcom/evsanix/datacapture/core/common/geometry/PointWithUnit;)V",
                    this, args);
            }
            finally
            {
                GC.KeepAlive(trackedBarcode);
                GC.KeepAlive(offset);
            }
        }

        [Register("setViewForTrackedBarcode", "(Lcom/evsanix/datacapture/barcode/tracking/data/TrackedBarcode;Landroid/view/View;)V", "")]
        public unsafe void SetViewForTrackedBarcodeProxy(TrackedBarcodeProxy trackedBarcode, View view)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(trackedBarcode == null ? IntPtr.Zero : trackedBarcode.Handle);
                args[1] = new JniArgumentValue(view == null ? IntPtr.Zero : ((Java.Lang.Object)view).Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod(
                    "setViewForTrackedBarcode.(Lcom/evsanix/datacapture/barcode/tracking/data/TrackedBarcode;Landroid/view/View;)V",
                    this, args);
            }
            finally
            {
                GC.KeepAlive(trackedBarcode);
                GC.KeepAlive(view);
            }
        }

        [Register("updateFromJson", "(Ljava/lang/String;)V", "")]
        public unsafe void UpdateFromJson(string jsonData)
        {
            IntPtr nativeJson = JNIEnv.NewString(jsonData);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeJson);
                _members.InstanceMethods.InvokeAbstractVoidMethod("updateFromJson.(Ljava/lang/String;)V", this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeJson);
            }
        }
    }
}
