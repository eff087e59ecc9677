/*
 * JNI bindings for the Java BarcodeTracking class: every member resolves a Java method by its name
 * and signature string through the shared peer-member cache and invokes it on this instance or
 * statically. Object arguments go to Java as their handles, with null sent as IntPtr.Zero, and
 * each argument is kept reachable with GC.KeepAlive until the call returns. Managed strings are
 * copied into Java local references, which are deleted in finally blocks. Object results are
 * wrapped with GetObject, which takes over the returned local reference.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Evsanix.DataCapture.Barcode.Tracking.Data;
using Evsanix.DataCapture.Core.Capture;
using Evsanix.DataCapture.Core.Capture.Platform.Android;
using Evsanix.DataCapture.Core.Source.Platform.Android;

namespace Evsanix.DataCapture.Barcode.Tracking.Capture.Platform.Android
{
    internal partial class BarcodeTrackingProxy
    {
        /// <summary>
        /// Caches the Java class and its method IDs for lookups by the signature strings used
        /// below; the managed type given here becomes ManagedPeerType.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/tracking/capture/BarcodeTracking", typeof (BarcodeTrackingProxy));

        /// <summary>
        /// Raw handle of the Java class, read from the shared peer-member cache.
        /// </summary>
        internal static global::System.IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.IntPtr ThresholdClass {
            // Together with ThresholdType, tells the Java.Lang.Object base class which Java class
            // and managed type this binding stands for.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java reference; transfer says whether this wrapper takes over that
        /// reference or makes its own.
        /// </summary>
        internal BarcodeTrackingProxy (global::System.IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        public unsafe BarcodeTrackingLicenseInfo BarcodeTrackingLicenseInfoProxy {
            [Register ("getBarcodeTrackingLicenseInfo", "()Lcom/evsanix/datacapture/barcode/tracking/capture/BarcodeTrackingLicenseInfo;", "")]
            get {
                const string __id = "getBarcodeTrackingLicenseInfo.()Lcom/evsanix/datacapture/barcode/tracking/capture/BarcodeTrackingLicenseInfo;";
                // Non-virtual call: it runs this Java class's own implementation even if a Java
                // subclass overrides it.
                return GetObject<BarcodeTrackingLicenseInfo> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public unsafe bool Enabled {
            [Register ("isEnabled", "()Z", "")]
            get {
                const string __id = "isEnabled.()Z";
                // Abstract call: it dispatches through the Java object's own class, so overrides
                // apply.
                var __rm  = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
                return __rm;
            }
            [Register ("setEnabled", "(Z)V", "")]
            set {
                const string __id = "setEnabled.(Z)V";
                // Room for the single boolean argument is reserved on the stack, so no heap
                // allocation is made per call.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args[0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            }
        }

        public unsafe DataCaptureContextProxy DataCaptureContext {
            [Register ("getDataCaptureContext", "()Lcom/evsanix/datacapture/core/capture/DataCaptureContext;", "")]
            get {
                const string __id = "getDataCaptureContext.()Lcom/evsanix/datacapture/core/capture/DataCaptureContext;";
                // Returns a managed wrapper for the Java context; the local reference from the
                // call passes to that wrapper.
                return GetObject<DataCaptureContextProxy> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("_activateState", "(Ljava/lang/String;)V", "")]
        public unsafe void _activateState (string identifier)
        {
            // Creates a Java string local reference that must be freed by hand.
            var native_identifier = JNIEnv.NewString (identifier);
            const string __id = "_activateState.(Ljava/lang/String;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_identifier);
                _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            } finally {
                // Runs even when the Java call throws, so the local reference is always deleted.
                JNIEnv.DeleteLocalRef (native_identifier);
            }
        }

        [Register ("_session", "()Lcom/evsanix/datacapture/barcode/tracking/capture/BarcodeTrackingSession;", "")]
        public unsafe BarcodeTrackingSessionProxy _session ()
        {
            const string __id = "_session.()Lcom/evsanix/datacapture/barcode/tracking/capture/BarcodeTrackingSession;";
            // Each call wraps whatever session object Java returns at that moment.
            return GetObject<BarcodeTrackingSessionProxy> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register ("_setDataCaptureContext", "(Lcom/evsanix/datacapture/core/capture/DataCaptureContext;)V", "")]
        public unsafe void _setDataCaptureContext (DataCaptureContextProxy dataCaptureContext)
        {
            const string __id = "_setDataCaptureContext.(Lcom/evsanix/datacapture/core/capture/DataCaptureContext;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null managed context becomes a Java null; any other value must derive from
                // Java.Lang.Object, or the cast throws InvalidCastException.
                __args [0] = new JniArgumentValue ((dataCaptureContext == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) dataCaptureContext).Handle);
                _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            } finally {
                // Keeps the managed wrapper, and through it the Java handle, alive until the JNI
                // call has finished.
                global::System.GC.KeepAlive (dataCaptureContext);
            }
        }

        [Register ("addListener", "(Lcom/evsanix/datacapture/barcode/tracking/capture/BarcodeTrackingListener;)V", "")]
        public unsafe void AddListenerProxy (IBarcodeTrackingListenerProxy listener)
        {
            const string __id = "addListener.(Lcom/evsanix/datacapture/barcode/tracking/capture/BarcodeTrackingListener;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // The listener interface is cast to Java.Lang.Object to reach its handle, so an
                // implementation that is not a Java peer throws here.
                __args [0] = new JniArgumentValue ((listener == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
                // Non-virtual dispatch to the Java addListener with the wrapper's handle.
                _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
            } finally {
                global::System.GC.KeepAlive (listener);
            }
        }

        [Register ("applySettings", "(Lcom/evsanix/datacapture/barcode/tracking/capture/BarcodeTrackingSettings;)V", "")]
        public unsafe void ApplySettingsProxy (BarcodeTrackingSettingsProxy settings)
        {
            const string __id = "applySettings.(Lcom/evsanix/datacapture/barcode/tracking/capture/BarcodeTrackingSettings;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((settings == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) settings).Handle);
                // Overload without a completion callback; the caller is not told when the settings
                // take effect.
                _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
            } finally {
                global::System.GC.KeepAlive (settings);
            }
        }

        [Register ("applySettings", "(Lcom/evsanix/datacapture/barcode/tracking/capture/BarcodeTrackingSettings;Ljava/lang/Runnable;)V", "")]
        public unsafe void ApplySettingsProxy (BarcodeTrackingSettingsProxy settings, global::Java.Lang.IRunnable whenDone)
        {
            const string __id = "applySettings.(Lcom/evsanix/datacapture/barcode/tracking/capture/BarcodeTrackingSettings;Ljava/lang/Runnable;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((settings == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) settings).Handle);
                // A null whenDone is sent as a Java null; ApplySettingsAsync always supplies a
                // Runnable here.
                __args [1] = new JniArgumentValue ((whenDone == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) whenDone).Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
            } finally {
                global::System.GC.KeepAlive (settings);
                // The runnable must also stay alive until the call returns, or its handle could be
                // released while Java still reads it.
                global::System.GC.KeepAlive (whenDone);
            }
        }

        [Register ("createRecommendedCameraSettings", "()Lcom/evsanix/datacapture/core/source/CameraSettings;", "")]
        public static unsafe CameraSettingsProxy CreateRecommendedCameraSettingsProxy ()
        {
            const string __id = "createRecommendedCameraSettings.()Lcom/evsanix/datacapture/core/source/CameraSettings;";
            // Static call on the Java class; it needs no instance and passes no arguments.
            return GetObject<CameraSettingsProxy> (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef);
        }


        [Register ("forDataCaptureContext", "(Lcom/evsanix/datacapture/core/capture/DataCaptureContext;Lcom/evsanix/datacapture/barcode/tracking/capture/BarcodeTrackingSettings;)Lcom/evsanix/datacapture/barcode/tracking/capture/BarcodeTracking;", "")]
        public static unsafe BarcodeTrackingProxy CreateProxy (DataCaptureContextProxy dataCaptureContext, BarcodeTrackingSettingsProxy settings)
        {
            const string __id = "forDataCaptureContext.(Lcom/evsanix/datacapture/core/capture/DataCaptureContext;Lcom/evsanix/datacapture/barcode/tracking/capture/BarcodeTrackingSettings;)Lcom/evsanix/datacapture/barcode/tracking/capture/BarcodeTracking;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((dataCaptureContext == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) dataCaptureContext).Handle);
                // Settings are a concrete proxy type, so their Handle is read without a cast; null
                // still becomes a Java null.
                __args [1] = new JniArgumentValue ((settings == null) ? global::System.IntPtr.Zero : settings.Handle);
                // Static call; the returned object reference is wrapped next.
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                return GetObject<BarcodeTrackingProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                global::System.GC.KeepAlive (dataCaptureContext);
                global::System.GC.KeepAlive (settings);
            }
        }

        [Register ("fromJson", "(Lcom/evsanix/datacapture/core/capture/DataCaptureContext;Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/tracking/capture/BarcodeTracking;", "")]
        public static unsafe BarcodeTrackingProxy FromJson (DataCaptureContextProxy dataCaptureContext, string jsonData)
        {
            // The JSON text is copied into a Java string before the call and deleted in the
            // finally block.
            var native_jsonData = JNIEnv.NewString (jsonData);
            const string __id = "fromJson.(Lcom/evsanix/datacapture/core/capture/DataCaptureContext;Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/tracking/capture/BarcodeTracking;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((dataCaptureContext == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) dataCaptureContext).Handle);
                __args [1] = new JniArgumentValue (native_jsonData);
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                // GetObject takes over the local reference returned for the new Java tracking
                // mode.
                return GetObject<BarcodeTrackingProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_jsonData);
                global::System.GC.KeepAlive (dataCaptureContext);
            }
        }

        [Register ("removeListener", "(Lcom/evsanix/datacapture/barcode/tracking/capture/BarcodeTrackingListener;)V", "")]
        public unsafe void RemoveListenerProxy (IBarcodeTrackingListenerProxy listener)
        {
            const string __id = "removeListener.(Lcom/evsanix/datacapture/barcode/tracking/capture/BarcodeTrackingListener;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // Must be the same wrapper object that was passed to AddListenerProxy, which the
                // dictionary in the other partial ensures.
                __args [0] = new JniArgumentValue ((listener == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
            } finally {
                global::System.GC.KeepAlive (listener);
            }
        }

        [Register ("reset", "()V", "")]
        public unsafe void Reset ()
        {
            const string __id = "reset.()V";
            // Dispatched through the Java object's class with no arguments.
            _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
        }

        [Register ("updateFromJson", "(Ljava/lang/String;)V", "")]
        public unsafe void UpdateFromJson (string jsonData)
        {
            // Same string ownership as FromJson: created here and deleted in finally.
            var native_jsonData = JNIEnv.NewString (jsonData);
            const string __id = "updateFromJson.(Ljava/lang/String;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_jsonData);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_jsonData);
            }
        }
    }
}
