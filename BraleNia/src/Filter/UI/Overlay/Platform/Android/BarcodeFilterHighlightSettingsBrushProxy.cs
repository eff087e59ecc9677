/*
 * Wraps a Java BarcodeFilterHighlightSettingsBrush peer for managed code. Construction hands the
 * managed Brush's Android implementation to the static Java "create" method and keeps the returned
 * settings proxy. The highlight type is read through that proxy, and the Brush itself is stored
 * beside it. The remaining members are JNI binding plumbing: one shared peer-member table resolves
 * the Java class and dispatches the instance and static calls.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;
using Evsanix.DataCapture.Barcode.Extensions.Android;
using Evsanix.DataCapture.Barcode.Filter.UI.Overlay.Internals;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.UI.Style;
using Evsanix.DataCapture.Core.UI.Style.Platform.Android;
using BrushProxy = Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy;
using Extensions = Evsanix.DataCapture.Barcode.Extensions.Android.Extensions;
using Object = Java.Lang.Object;

namespace Evsanix.DataCapture.Barcode.Filter.UI.Overlay.Platform.Android
{
    [Register("com/evsanix/datacapture/barcode/filter/ui/overlay/BarcodeFilterHighlightSettingsBrush", DoNotGenerateAcw = true)]
    internal sealed class BarcodeFilterHighlightSettingsBrushProxy : Object, IBarcodeFilterHighlightSettingsBrush, IOwner<BarcodeFilterHighlightSettingsBrush>
    {
        public BarcodeFilterHighlightSettingsBrush Owner { get; set; }

        public BarcodeFilterHighlightSettingsProxy Proxy { get; private set; }

        private Brush brush;

        public BarcodeFilterHighlightSettingsBrushProxy(Brush brush)
        {
            // Brush.Implementation must be a BrushProxy, or the cast throws before the brush field
            // is assigned. A null brush fails here on the member access.
            Proxy = CreateProxy((BrushProxy)brush.Implementation);
            this.brush = brush;
        }

        public Brush Brush => brush;

        /// <summary>
        /// Read from the settings proxy on every access, so nothing is cached on the managed side.
        /// </summary>
        public BarcodeFilterHighlightType HighlightType => Proxy.HighlightTypeProxy.FromNative();

        #region Managed wrapper

        /// <summary>
        /// One table per type, shared by every instance; class_ref, ThresholdClass and
        /// ThresholdType all resolve through it.
        /// </summary>
        private static readonly JniPeerMembers _members =
            new XAPeerMembers(
                "com/evsanix/datacapture/barcode/filter/ui/overlay/BarcodeFilterHighlightSettingsBrush",
                typeof(BarcodeFilterHighlightSettingsBrushProxy));

        internal static new nint class_ref => _members.JniPeerType.PeerReference.Handle;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers => _members;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override nint ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Wraps an already existing Java reference; transfer tells the base Object how ownership
        /// of that handle passes to this wrapper.
        /// </summary>
        internal BarcodeFilterHighlightSettingsBrushProxy(
            nint javaReference,
            JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        [Register("_impl", "()Lcom/evsanix/datacapture/barcode/filter/ui/overlay/NativeBarcodeFilterOverlaySettingsBrush;",
            "")]
        public unsafe NativeBarcodeFilterOverlaySettingsBrush _impl()
        {
            const string __id = "_impl.()Lcom/evsanix/datacapture/barcode/filter/ui/overlay/NativeBarcodeFilterOverlaySettingsBrush;";
            // TransferLocalRef lets the wrapper take over the local reference returned by the
            // call, so it is released once wrapped.
            return Object.GetObject<NativeBarcodeFilterOverlaySettingsBrush>(
                _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null).Handle,
                JniHandleOwnership.TransferLocalRef)!;
        }

        [Register("create", "(Lcom/evsanix/datacapture/core/ui/style/Brush;)Lcom/evsanix/datacapture/barcode/filter/ui/overlay/BarcodeFilterHighlightSettings;", "")]
        public static unsafe BarcodeFilterHighlightSettingsProxy CreateProxy(BrushProxy brush)
        {
            const string __id =
                "create.(Lcom/evsanix/datacapture/core/ui/style/Brush;)Lcom/evsanix/datacapture/barcode/filter/ui/overlay/BarcodeFilterHighlightSettings;";
            try
            {
                var __args = stackalloc JniArgumentValue[1];
                // A null brush is sent to Java as a null reference (IntPtr.Zero) rather than
                // failing on the managed side.
                __args[0] = new JniArgumentValue(brush == null ? IntPtr.Zero : ((Object)brush).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return Object.GetObject<BarcodeFilterHighlightSettingsProxy>(__rm.Handle,
                    JniHandleOwnership.TransferLocalRef)!;
            }
            finally
            {
                // Keeps the brush wrapper alive until the JNI call has used its handle, even if
                // the call throws.
                GC.KeepAlive(brush);
            }
        }

        #endregion
    }
}
