/*
 * Wraps a Java barcode-tracking overlay through JNI, so managed code can create it for a tracking
 * mode and capture view, then set its brushes, listener, scan-area guides and JSON configuration.
 * The managed-typed members (Brush, Listener, Style, SetBrushForTrackedBarcode and the CreateProxy
 * taking a BarcodeTracking) unwrap managed objects to their Android proxies. They pass these to
 * the Proxy members, which make the Java calls through the shared static _members. The brush and
 * listener fields cache the managed objects last set, while Java holds only the proxies. Owner
 * must be set before Listener, because the listener redirector captures Owner when it is built.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.Platform.Android
{
    /// <summary>
    /// Binds this managed type to the named Java class. With DoNotGenerateAcw no Java callable
    /// wrapper is produced, so instances only wrap objects that already exist in Java, such as
    /// those returned by newInstance or fromJson.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute("com/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingBasicOverlay", DoNotGenerateAcw=true)]
    internal sealed class BarcodeTrackingBasicOverlayProxy : global::Java.Lang.Object, global::Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.Internals.IBarcodeTrackingBasicOverlay, global::Evsanix.DataCapture.Common.Internals.IOwner<global::Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.BarcodeTrackingBasicOverlay>, global::Evsanix.DataCapture.Core.UI.Overlay.Platform.Android.IDataCaptureOverlayProxy
    {

        /// <summary>
        /// Resolves the Java class by name once and caches its method IDs. Every instance and
        /// static call below looks up its target here by a string made of the Java method name plus
        /// its JNI signature.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingBasicOverlay", typeof (BarcodeTrackingBasicOverlayProxy));

        /// <summary>
        /// Holds the managed brush last passed to the Brush setter, or the one the managed
        /// CreateProxy built from the new Java overlay's brush. The Brush getter returns only this
        /// field, so a brush changed through BrushProxy or UpdateFromJson is not seen there.
        /// </summary>
        global::Evsanix.DataCapture.Core.UI.Style.Brush brush;
        /// <summary>
        /// Holds the managed listener last passed to the Listener setter; the Java object holds a
        /// redirector wrapping it, not the listener itself.
        /// </summary>
        IBarcodeTrackingBasicOverlayListener listener;

        /// <summary>
        /// Raw JNI handle of the Java class, taken from the same cached peer type that _members
        /// uses.
        /// </summary>
        internal static nint class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Gives the Java.Lang.Object base class the shared member table, so base-class operations
        /// resolve against this Java class rather than a generic one.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override nint ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java reference. The runtime calls this when GetObject needs a new
        /// managed wrapper, and transfer says whether the wrapper takes over the handle, as
        /// TransferLocalRef does for the results of the calls below.
        /// </summary>
        internal BarcodeTrackingBasicOverlayProxy (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}
        /// <summary>
        /// Managed overlay that owns this proxy. It is read only when the Listener setter builds
        /// the redirector, so it must be assigned first; nothing in this class assigns it,
        /// CreateProxy included.
        /// </summary>
        public global::Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.BarcodeTrackingBasicOverlay Owner {
            get;
            set;
        }

        public IBarcodeTrackingBasicOverlayListener Listener {
            get {
                return listener;
            }
            // A non-null listener is wrapped together with the current Owner and installed on the
            // Java side before the field is updated, so if that Java call throws, the field keeps
            // the previous listener. Null clears both the Java listener and the field.
            set {
                if (value != null) {
                    ListenerProxy = new BarcodeTrackingBasicOverlayListenerRedirector (value, Owner);
                    listener = value;
                    return;
                }
                ListenerProxy = null;
                listener = null;
            }
        }

        public global::Evsanix.DataCapture.Core.UI.Style.Brush Brush {
            get {
                return brush;
            }
            // The managed brush is unwrapped to its BrushProxy. A null brush, or one whose
            // Implementation is not a BrushProxy, sets the Java brush to null while the field
            // still stores the value passed in, so the getter can then disagree with the Java
            // state.
            set {
                BrushProxy = value?.Implementation as global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy;
                brush = value;
            }
        }

        public global::Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.BarcodeTrackingBasicOverlayStyle Style {
            get {
                // Reads the style from Java on every access and converts it with FromNative;
                // nothing is cached.
                return global::Evsanix.DataCapture.Barcode.Extensions.Android.Extensions.FromNative (StyleProxy);
            }
        }

        public static global::Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.Platform.Android.BarcodeTrackingBasicOverlayProxy CreateProxy (global::Evsanix.DataCapture.Barcode.Tracking.Capture.BarcodeTracking barcodeTracking, global::Evsanix.DataCapture.Core.UI.DataCaptureView view, global::Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.BarcodeTrackingBasicOverlayStyle? style)
        {
            // The mode's Implementation must be a BarcodeTrackingProxy; any other implementation
            // type makes this cast throw InvalidCastException before anything is created in Java.
            var modeProxy = (global::Evsanix.DataCapture.Barcode.Tracking.Capture.Platform.Android.BarcodeTrackingProxy) barcodeTracking.Implementation;
            global::Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.Platform.Android.BarcodeTrackingBasicOverlayProxy result;
            // A given style is converted with ToNative and selects the three-argument newInstance;
            // without one, the two-argument newInstance is called and no style is passed at all.
            if (style.HasValue) {
                result = CreateProxy (modeProxy, view, global::Evsanix.DataCapture.Barcode.Extensions.Android.Extensions.ToNative (style.Value));
            } else {
                result = CreateProxy (modeProxy, view);
            }
            // Seeds the brush field from the brush the new Java overlay already reports, so Brush
            // returns a managed wrapper around it right after creation. If Java reports no brush,
            // the field stays null.
            if (result.BrushProxy != null) {
                result.brush = new global::Evsanix.DataCapture.Core.UI.Style.Brush ((global::Evsanix.DataCapture.Core.UI.Style.Internals.IBrush) result.BrushProxy);
            }
            return result;
        }

        public void SetBrushForTrackedBarcode (global::Evsanix.DataCapture.Barcode.Tracking.Data.TrackedBarcode trackedBarcode, global::Evsanix.DataCapture.Core.UI.Style.Brush brush)
        {
            // Both arguments are unwrapped to their Android proxies. The cast throws
            // InvalidCastException if the tracked barcode has another Implementation type, while a
            // null brush, or one of another type, sends null to Java. Neither the brush field nor
            // Brush changes.
            SetBrushForTrackedBarcodeProxy ((global::Evsanix.DataCapture.Barcode.Tracking.Data.Platform.Android.TrackedBarcodeProxy) trackedBarcode.Implementation, brush?.Implementation as global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.ui.overlay']/class[@name='BarcodeTrackingBasicOverlay']/method[@name='_dataCaptureOverlayImpl' and count(parameter)=0]"
        [global::Android.Runtime.Register ("_dataCaptureOverlayImpl", "()Lcom/evsanix/datacapture/core/internal/sdk/ui/overlay/NativeDataCaptureOverlay;", "")]
        public unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.NativeDataCaptureOverlay _dataCaptureOverlayImpl ()
        {
            // Returns the Java object that stands for this overlay at the core overlay layer;
            // _members finds and caches the method from this name-plus-signature string.
            const string __id = "_dataCaptureOverlayImpl.()Lcom/evsanix/datacapture/core/internal/sdk/ui/overlay/NativeDataCaptureOverlay;";
            try {
                // Abstract invocation dispatches through the Java object's runtime class, so an
                // override in a Java subclass is the one called.
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                // TransferLocalRef hands the returned local reference to the wrapper, which then
                // owns and releases it.
                return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.NativeDataCaptureOverlay> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.ui.overlay']/class[@name='BarcodeTrackingBasicOverlay']/method[@name='_setProfilingOverlay' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.internal.sdk.ui.overlay.ProfilingOverlay']]"
        [global::Android.Runtime.Register ("_setProfilingOverlay", "(Lcom/evsanix/datacapture/core/internal/sdk/ui/overlay/ProfilingOverlay;)V", "")]
        public unsafe void _setProfilingOverlay (global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.ProfilingOverlay overlay)
        {
            const string __id = "_setProfilingOverlay.(Lcom/evsanix/datacapture/core/internal/sdk/ui/overlay/ProfilingOverlay;)V";
            try {
                var __args = stackalloc JniArgumentValue [1];
                // A null overlay is sent to Java as a null reference (IntPtr.Zero) instead of
                // being dereferenced for its handle.
                __args [0] = new JniArgumentValue ((overlay == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) overlay).Handle);
                _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            } finally {
                // Keeps the managed wrapper reachable until the Java call has returned, so a
                // collection during the call cannot release the handle that was passed.
                global::System.GC.KeepAlive (overlay);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.ui.overlay']/class[@name='BarcodeTrackingBasicOverlay']/method[@name='clearTrackedBarcodeBrushes' and count(parameter)=0]"
        [global::Android.Runtime.Register ("clearTrackedBarcodeBrushes", "()V", "")]
        public unsafe void ClearTrackedBarcodeBrushes ()
        {
            const string __id = "clearTrackedBarcodeBrushes.()V";
            // Calls the Java method with no arguments; the cached brush and listener fields are
            // left unchanged.
            _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.ui.overlay']/class[@name='BarcodeTrackingBasicOverlay']/method[@name='getBrush' and count(parameter)=0]"
        public unsafe global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy BrushProxy {
            [global::Android.Runtime.Register ("getBrush", "()Lcom/evsanix/datacapture/core/ui/style/Brush;", "")]
            get {
                // Raw Java brush getter; Brush and the managed CreateProxy both go through this
                // property. Assigning it directly skips the brush field, so Brush keeps returning
                // the older managed value.
                const string __id = "getBrush.()Lcom/evsanix/datacapture/core/ui/style/Brush;";
                try {
                    var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                    return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            [global::Android.Runtime.Register ("setBrush", "(Lcom/evsanix/datacapture/core/ui/style/Brush;)V", "")]
            set {
                const string __id = "setBrush.(Lcom/evsanix/datacapture/core/ui/style/Brush;)V";
                try {
                    var __args = stackalloc JniArgumentValue [1];
                    // Null is sent as a null Java reference, which is how the Brush setter clears
                    // the Java brush.
                    __args [0] = new JniArgumentValue ((value == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
                } finally {
                    // The wrapper must outlive the JNI call that uses its raw handle.
                    global::System.GC.KeepAlive (value);
                }
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.ui.overlay']/class[@name='BarcodeTrackingBasicOverlay']/method[@name='getDefaultBrush' and count(parameter)=0]"
        [global::System.Obsolete ("deprecated")]
        public unsafe global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy DefaultBrush {
            [global::Android.Runtime.Register ("getDefaultBrush", "()Lcom/evsanix/datacapture/core/ui/style/Brush;", "")]
            get {
                // Unlike BrushProxy, this uses nonvirtual invocation, which runs the method as
                // declared on this Java class even if the object's runtime class overrides it.
                const string __id = "getDefaultBrush.()Lcom/evsanix/datacapture/core/ui/style/Brush;";
                try {
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                    return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            [global::Android.Runtime.Register ("setDefaultBrush", "(Lcom/evsanix/datacapture/core/ui/style/Brush;)V", "")]
            set {
                const string __id = "setDefaultBrush.(Lcom/evsanix/datacapture/core/ui/style/Brush;)V";
                try {
                    var __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue ((value == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
                } finally {
                    global::System.GC.KeepAlive (value);
                }
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.ui.overlay']/class[@name='BarcodeTrackingBasicOverlay']/method[@name='getListener' and count(parameter)=0]"
        public unsafe global::Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.Platform.Android.IBarcodeTrackingBasicOverlayListenerProxy ListenerProxy {
            [global::Android.Runtime.Register ("getListener", "()Lcom/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingBasicOverlayListener;", "")]
            get {
                // Java-side listener slot; the Listener setter writes the redirector here. Reading
                // it returns whatever Java holds, typed as the proxy interface, never the managed
                // listener, which only the Listener getter returns.
                const string __id = "getListener.()Lcom/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingBasicOverlayListener;";
                try {
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                    return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.Platform.Android.IBarcodeTrackingBasicOverlayListenerProxy> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            [global::Android.Runtime.Register ("setListener", "(Lcom/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingBasicOverlayListener;)V", "")]
            set {
                const string __id = "setListener.(Lcom/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingBasicOverlayListener;)V";
                try {
                    var __args = stackalloc JniArgumentValue [1];
                    // Null clears the Java listener; the Listener setter takes this path when
                    // given null.
                    __args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
                } finally {
                    global::System.GC.KeepAlive (value);
                }
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.ui.overlay']/class[@name='BarcodeTrackingBasicOverlay']/method[@name='getShouldShowScanAreaGuides' and count(parameter)=0]"
        public unsafe bool ShouldShowScanAreaGuides {
            [global::Android.Runtime.Register ("getShouldShowScanAreaGuides", "()Z", "")]
            get {
                // The Java boolean maps directly to a C# bool and no object reference is involved,
                // so neither accessor needs GC.KeepAlive.
                const string __id = "getShouldShowScanAreaGuides.()Z";
                try {
                    var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
                    return __rm;
                } finally {
                }
            }
            [global::Android.Runtime.Register ("setShouldShowScanAreaGuides", "(Z)V", "")]
            set {
                const string __id = "setShouldShowScanAreaGuides.(Z)V";
                try {
                    var __args = stackalloc JniArgumentValue [1];
                    // The bool is passed by value as a JNI argument; there is no handle to keep
                    // alive.
                    __args [0] = new JniArgumentValue (value);
                    _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
                } finally {
                }
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.ui.overlay']/class[@name='BarcodeTrackingBasicOverlay']/method[@name='getStyle' and count(parameter)=0]"
        public unsafe global::Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.Platform.Android.BarcodeTrackingBasicOverlayStyle StyleProxy {
            [global::Android.Runtime.Register ("getStyle", "()Lcom/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingBasicOverlayStyle;", "")]
            get {
                // Java enum value of the current style; there is no setter here, and Style
                // converts this value to the managed enum.
                const string __id = "getStyle.()Lcom/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingBasicOverlayStyle;";
                try {
                    var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                    return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.Platform.Android.BarcodeTrackingBasicOverlayStyle> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.ui.overlay']/class[@name='BarcodeTrackingBasicOverlay']/method[@name='defaultBrush' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.barcode.tracking.ui.overlay.BarcodeTrackingBasicOverlayStyle']]"
        [global::Android.Runtime.Register ("defaultBrush", "(Lcom/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingBasicOverlayStyle;)Lcom/evsanix/datacapture/core/ui/style/Brush;", "")]
        public static unsafe global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy DefaultBrushForStyleProxy (global::Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.Platform.Android.BarcodeTrackingBasicOverlayStyle style)
        {
            // Static call that needs no overlay instance: it asks Java for the brush belonging to
            // a given style and returns it wrapped as a BrushProxy. The parameter is the Java
            // enum, so managed callers must convert their style first.
            const string __id = "defaultBrush.(Lcom/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingBasicOverlayStyle;)Lcom/evsanix/datacapture/core/ui/style/Brush;";
            try {
                var __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((style == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) style).Handle);
                // StaticMethods invokes on the class, not on an instance, so there is no this
                // argument.
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            } finally {
                global::System.GC.KeepAlive (style);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.ui.overlay']/class[@name='BarcodeTrackingBasicOverlay']/method[@name='fromJson' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.barcode.tracking.capture.BarcodeTracking'] and parameter[2][@type='java.lang.String']]"
        [global::Android.Runtime.Register ("fromJson", "(Lcom/evsanix/datacapture/barcode/tracking/capture/BarcodeTracking;Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingBasicOverlay;", "")]
        public static unsafe global::Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.Platform.Android.BarcodeTrackingBasicOverlayProxy FromJson (global::Evsanix.DataCapture.Barcode.Tracking.Capture.Platform.Android.BarcodeTrackingProxy mode, string jsonData)
        {
            const string __id = "fromJson.(Lcom/evsanix/datacapture/barcode/tracking/capture/BarcodeTracking;Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingBasicOverlay;";
            // The JSON text is copied into a new Java string local reference, which the finally
            // block deletes whether or not the call throws, so local references do not pile up in
            // the current JNI frame.
            IntPtr native_jsonData = JNIEnv.NewString (jsonData);
            try {
                var __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((mode == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) mode).Handle);
                __args [1] = new JniArgumentValue (native_jsonData);
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                // The result is a fresh proxy with no Owner and an empty brush field, unlike the
                // managed CreateProxy, which seeds brush.
                return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.Platform.Android.BarcodeTrackingBasicOverlayProxy> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_jsonData);
                global::System.GC.KeepAlive (mode);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.ui.overlay']/class[@name='BarcodeTrackingBasicOverlay']/method[@name='getProperty' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.Register ("getProperty", "(Ljava/lang/String;)Ljava/lang/Object;", "")]
        public unsafe global::Java.Lang.Object GetPropertyProxy (string name)
        {
            // Reads a named property from the Java object and returns it untyped, so callers must
            // cast; the temporary Java string for name is freed in finally.
            const string __id = "getProperty.(Ljava/lang/String;)Ljava/lang/Object;";
            IntPtr native_name = JNIEnv.NewString (name);
            try {
                var __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_name);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_name);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.ui.overlay']/class[@name='BarcodeTrackingBasicOverlay']/method[@name='newInstance' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.barcode.tracking.capture.BarcodeTracking'] and parameter[2][@type='com.evsanix.datacapture.core.ui.DataCaptureView']]"
        [global::Android.Runtime.Register ("newInstance", "(Lcom/evsanix/datacapture/barcode/tracking/capture/BarcodeTracking;Lcom/evsanix/datacapture/core/ui/DataCaptureView;)Lcom/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingBasicOverlay;", "")]
        public static unsafe global::Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.Platform.Android.BarcodeTrackingBasicOverlayProxy CreateProxy (global::Evsanix.DataCapture.Barcode.Tracking.Capture.Platform.Android.BarcodeTrackingProxy mode, global::Evsanix.DataCapture.Core.UI.DataCaptureView view)
        {
            // Static factory that builds a new Java overlay for the mode and view without a style
            // argument; either one is sent as a null reference if null.
            const string __id = "newInstance.(Lcom/evsanix/datacapture/barcode/tracking/capture/BarcodeTracking;Lcom/evsanix/datacapture/core/ui/DataCaptureView;)Lcom/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingBasicOverlay;";
            try {
                var __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((mode == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) mode).Handle);
                __args [1] = new JniArgumentValue ((view == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.Platform.Android.BarcodeTrackingBasicOverlayProxy> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            } finally {
                // Keeps mode and view reachable until Java returns, since only their raw handles
                // were passed.
                global::System.GC.KeepAlive (mode);
                global::System.GC.KeepAlive (view);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.ui.overlay']/class[@name='BarcodeTrackingBasicOverlay']/method[@name='newInstance' and count(parameter)=3 and parameter[1][@type='com.evsanix.datacapture.barcode.tracking.capture.BarcodeTracking'] and parameter[2][@type='com.evsanix.datacapture.core.ui.DataCaptureView'] and parameter[3][@type='com.evsanix.datacapture.barcode.tracking.ui.overlay.BarcodeTrackingBasicOverlayStyle']]"
        [global::Android.Runtime.Register ("newInstance", "(Lcom/evsanix/datacapture/barcode/tracking/capture/BarcodeTracking;Lcom/evsanix/datacapture/core/ui/DataCaptureView;Lcom/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingBasicOverlayStyle;)Lcom/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingBasicOverlay;", "")]
        public static unsafe global::Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.Platform.Android.BarcodeTrackingBasicOverlayProxy CreateProxy (global::Evsanix.DataCapture.Barcode.Tracking.Capture.Platform.Android.BarcodeTrackingProxy mode, global::Evsanix.DataCapture.Core.UI.DataCaptureView view, global::Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.Platform.Android.BarcodeTrackingBasicOverlayStyle style)
        {
            // Same as the two-argument factory plus the Java style enum; the managed CreateProxy
            // reaches this overload only when a style is given.
            const string __id = "newInstance.(Lcom/evsanix/datacapture/barcode/tracking/capture/BarcodeTracking;Lcom/evsanix/datacapture/core/ui/DataCaptureView;Lcom/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingBasicOverlayStyle;)Lcom/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingBasicOverlay;";
            try {
                var __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue ((mode == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) mode).Handle);
                __args [1] = new JniArgumentValue ((view == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
                __args [2] = new JniArgumentValue ((style == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) style).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.Platform.Android.BarcodeTrackingBasicOverlayProxy> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            } finally {
                global::System.GC.KeepAlive (mode);
                global::System.GC.KeepAlive (view);
                global::System.GC.KeepAlive (style);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.ui.overlay']/class[@name='BarcodeTrackingBasicOverlay']/method[@name='setBrushForTrackedBarcode' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.barcode.tracking.data.TrackedBarcode'] and parameter[2][@type='com.evsanix.datacapture.core.ui.style.Brush']]"
        [global::Android.Runtime.Register ("setBrushForTrackedBarcode", "(Lcom/evsanix/datacapture/barcode/tracking/data/TrackedBarcode;Lcom/evsanix/datacapture/core/ui/style/Brush;)V", "")]
        public unsafe void SetBrushForTrackedBarcodeProxy (global::Evsanix.DataCapture.Barcode.Tracking.Data.Platform.Android.TrackedBarcodeProxy trackedBarcode, global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy brush)
        {
            // Per-barcode brush: Java receives the tracked barcode and brush handles, and a null
            // brush is sent as a null reference.
            const string __id = "setBrushForTrackedBarcode.(Lcom/evsanix/datacapture/barcode/tracking/data/TrackedBarcode;Lcom/evsanix/datacapture/core/ui/style/Brush;)V";
            try {
                var __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((trackedBarcode == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) trackedBarcode).Handle);
                __args [1] = new JniArgumentValue ((brush == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) brush).Handle);
                _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            } finally {
                global::System.GC.KeepAlive (trackedBarcode);
                global::System.GC.KeepAlive (brush);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.ui.overlay']/class[@name='BarcodeTrackingBasicOverlay']/method[@name='setProperty' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Object']]"
        [global::Android.Runtime.Register ("setProperty", "(Ljava/lang/String;Ljava/lang/Object;)V", "")]
        public unsafe void SetPropertyProxy (string name, global::Java.Lang.Object value)
        {
            // Writes a named property on the Java object; name becomes a temporary Java string
            // freed in finally, and value's wrapper is kept alive for the call.
            const string __id = "setProperty.(Ljava/lang/String;Ljava/lang/Object;)V";
            IntPtr native_name = JNIEnv.NewString (name);
            try {
                var __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_name);
                __args [1] = new JniArgumentValue ((value == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_name);
                global::System.GC.KeepAlive (value);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.ui.overlay']/class[@name='BarcodeTrackingBasicOverlay']/method[@name='updateFromJson' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.Register ("updateFromJson", "(Ljava/lang/String;)V", "")]
        public unsafe void UpdateFromJson (string jsonData)
        {
            // Applies JSON to the existing Java object. The cached brush and listener fields are
            // not refreshed from it, so Brush may afterwards differ from BrushProxy.
            const string __id = "updateFromJson.(Ljava/lang/String;)V";
            IntPtr native_jsonData = JNIEnv.NewString (jsonData);
            try {
                var __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_jsonData);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
            } finally {
                // Frees the temporary Java string even when the Java call throws.
                JNIEnv.DeleteLocalRef (native_jsonData);
            }
        }
    }
}
