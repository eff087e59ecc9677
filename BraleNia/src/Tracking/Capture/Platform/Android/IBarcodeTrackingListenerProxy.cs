/*
 * Binds the Java barcode tracking listener interface for .NET for Android. It has three callbacks:
 * observation start, observation stop and session updates. Register attributes tie each managed
 * method to its JNI name and signature and name an invoker type for calls from Java. The nested
 * DefaultImpls class wraps a Java class of static methods that take the listener as an explicit
 * first parameter, one for each callback. Each wrapper converts its arguments to JNI handles in a
 * stack array, calls the Java method through a shared JniPeerMembers, and keeps the arguments
 * alive until the call returns.
 */
#nullable enable

using System;

using Android.Runtime;
using Java.Interop;
using Evsanix.DataCapture.Core.Data.Platform.Android;
using Evsanix.DataCapture.Barcode.Tracking.Capture.Platform.Android;

namespace Evsanix.DataCapture.Barcode.Tracking.Capture.Platform.Android
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.capture']/interface[@name='BarcodeTrackingListener']"
    [Register("com/evsanix/datacapture/barcode/tracking/capture/BarcodeTrackingListener", "", "Evsanix.DataCapture.Barcode.Tracking.Capture.Platform.Android.IBarcodeTrackingListenerProxyInvoker")]
    internal interface IBarcodeTrackingListenerProxy : IJavaObject, IDisposable, IJavaPeerable
    {
        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.capture']/interface[@name='BarcodeTrackingListener']/method[@name='onObservationStarted' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.barcode.tracking.capture.BarcodeTracking']]"
        [Register("onObservationStarted", "(Lcom/evsanix/datacapture/barcode/tracking/capture/BarcodeTracking;)V", "GetOnObservationStarted_Lcom_evsanix_datacapture_barcode_tracking_capture_BarcodeTracking_Handler:Evsanix.DataCapture.Barcode.Tracking.Capture.Platform.Android.IBarcodeTrackingListenerProxyInvoker, BraleNia")]
        void OnObservationStarted (BarcodeTrackingProxy barcodeTracking);
        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.capture']/interface[@name='BarcodeTrackingListener']/method[@name='onObservationStopped' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.barcode.tracking.capture.BarcodeTracking']]"
        [Register("onObservationStopped", "(Lcom/evsanix/datacapture/barcode/tracking/capture/BarcodeTracking;)V", "GetOnObservationStopped_Lcom_evsanix_datacapture_barcode_tracking_capture_BarcodeTracking_Handler:Evsanix.DataCapture.Barcode.Tracking.Capture.Platform.Android.IBarcodeTrackingListenerProxyInvoker, BraleNia")]
        void OnObservationStopped (BarcodeTrackingProxy barcodeTracking);
        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.capture']/interface[@name='BarcodeTrackingListener']/method[@name='onSessionUpdated' and count(parameter)=3 and parameter[1][@type='com.evsanix.datacapture.barcode.tracking.capture.BarcodeTracking'] and parameter[2][@type='com.evsanix.datacapture.barcode.tracking.capture.BarcodeTrackingSession'] and parameter[3][@type='com.evsanix.datacapture.core.data.FrameData']]"
        [Register("onSessionUpdated", "(Lcom/evsanix/datacapture/barcode/tracking/capture/BarcodeTracking;Lcom/evsanix/datacapture/barcode/tracking/capture/BarcodeTrackingSession;Lcom/evsanix/datacapture/core/data/FrameData;)V", "GetOnSessionUpdated_Lcom_evsanix_datacapture_barcode_tracking_capture_BarcodeTracking_Lcom_evsanix_datacapture_barcode_tracking_capture_BarcodeTrackingSession_Lcom_evsanix_datacapture_core_data_FrameData_Handler:Evsanix.DataCapture.Barcode.Tracking.Capture.Platform.Android.IBarcodeTrackingListenerProxyInvoker, BraleNia")]
        void OnSessionUpdated (BarcodeTrackingProxy mode, BarcodeTrackingSessionProxy session, IFrameDataProxy data);
        // Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.capture']/class[@name='BarcodeTrackingListener.DefaultImpls']"
        [Register ("com/evsanix/datacapture/barcode/tracking/capture/BarcodeTrackingListener$DefaultImpls", DoNotGenerateAcw=true)]
        internal sealed class DefaultImpls : Java.Lang.Object {
            /// <summary>
            /// The single metadata object that all DefaultImpls members read. It maps the Java
            /// class name, including the $ before DefaultImpls, to typeof(DefaultImpls), and
            /// supplies the class handle and static-method invoker.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/tracking/capture/BarcodeTrackingListener$DefaultImpls", typeof (DefaultImpls));

            /// <summary>
            /// JNI reference to the Java DefaultImpls class. new hides the same-named member
            /// inherited through Java.Lang.Object.
            /// </summary>
            internal static new IntPtr class_ref {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            /// <summary>
            /// Points the Java.Lang.Object base at this class's metadata rather than its own. The
            /// attributes keep the member out of the debugger and editor completion and silence the
            /// trimming and AOT warnings.
            /// </summary>
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "NativeAOT is not a suppported scenario at this time.")]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL3050:AOT", Justification = "NativeAOT is not a suppported scenario at this time.")]
            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get {
                    return _members;
                }
            }

            /// <summary>
            /// The Java class handle the base uses as the class this binding stands for. It has the
            /// same source as class_ref.
            /// </summary>
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "NativeAOT is not a suppported scenario at this time.")]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL3050:AOT", Justification = "NativeAOT is not a suppported scenario at this time.")]
            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            /// <summary>
            /// The managed type registered in _members, which is DefaultImpls itself.
            /// </summary>
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "NativeAOT is not a suppported scenario at this time.")]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL3050:AOT", Justification = "NativeAOT is not a suppported scenario at this time.")]
            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override global::System.Type ThresholdType {
                get {
                    return _members.ManagedPeerType;
                }
            }

            /// <summary>
            /// Wraps an existing Java object. transfer says whether the handle is taken over or
            /// left with the caller.
            /// </summary>
            internal DefaultImpls (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

            // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.capture']/class[@name='BarcodeTrackingListener.DefaultImpls']/method[@name='onObservationStarted' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.barcode.tracking.capture.BarcodeTrackingListener'] and parameter[2][@type='com.evsanix.datacapture.barcode.tracking.capture.BarcodeTracking']]"
            [Register ("onObservationStarted", "(Lcom/evsanix/datacapture/barcode/tracking/capture/BarcodeTrackingListener;Lcom/evsanix/datacapture/barcode/tracking/capture/BarcodeTracking;)V", "")]
            public static unsafe void OnObservationStarted (Evsanix.DataCapture.Barcode.Tracking.Capture.Platform.Android.IBarcodeTrackingListenerProxy? _this, BarcodeTrackingProxy? barcodeTracking)
            {
                // The key passed to StaticMethods is the method name, a dot, and the JNI
                // signature. The signature includes the listener as a leading parameter, so it
                // must match the Java class exactly.
                const string __id = "onObservationStarted.(Lcom/evsanix/datacapture/barcode/tracking/capture/BarcodeTrackingListener;Lcom/evsanix/datacapture/barcode/tracking/capture/BarcodeTracking;)V";
                try {
                    // A two-slot stack array, which avoids a heap allocation per call. It is valid
                    // only within this call, and its size must equal the parameter count in __id.
                    JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                    // A null listener becomes IntPtr.Zero, a Java null. A non-null one is cast to
                    // Java.Lang.Object, so the implementation must derive from that class or
                    // InvalidCastException is thrown before Java is called.
                    __args [0] = new JniArgumentValue ((_this == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
                    // Slot 1 holds the tracking object. The slot order must follow the signature.
                    __args [1] = new JniArgumentValue ((barcodeTracking == null) ? IntPtr.Zero : ((global::Java.Lang.Object) barcodeTracking).Handle);
                    // Calls the Java method synchronously. Even if it throws, the finally block
                    // runs first.
                    _members.StaticMethods.InvokeVoidMethod (__id, __args);
                } finally {
                    // Keeps the wrappers reachable until after the JNI call, so the GC cannot
                    // collect them and release their Java references while Java still uses the raw
                    // handles.
                    global::System.GC.KeepAlive (_this);
                    global::System.GC.KeepAlive (barcodeTracking);
                }
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.capture']/class[@name='BarcodeTrackingListener.DefaultImpls']/method[@name='onObservationStopped' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.barcode.tracking.capture.BarcodeTrackingListener'] and parameter[2][@type='com.evsanix.datacapture.barcode.tracking.capture.BarcodeTracking']]"
            [Register ("onObservationStopped", "(Lcom/evsanix/datacapture/barcode/tracking/capture/BarcodeTrackingListener;Lcom/evsanix/datacapture/barcode/tracking/capture/BarcodeTracking;)V", "")]
            public static unsafe void OnObservationStopped (Evsanix.DataCapture.Barcode.Tracking.Capture.Platform.Android.IBarcodeTrackingListenerProxy? _this, BarcodeTrackingProxy? barcodeTracking)
            {
                // Same steps as OnObservationStarted. The method name in __id is the only
                // difference and selects the Java method.
                const string __id = "onObservationStopped.(Lcom/evsanix/datacapture/barcode/tracking/capture/BarcodeTrackingListener;Lcom/evsanix/datacapture/barcode/tracking/capture/BarcodeTracking;)V";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                    // Same slot order and the same rule that maps null to IntPtr.Zero.
                    __args [0] = new JniArgumentValue ((_this == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
                    __args [1] = new JniArgumentValue ((barcodeTracking == null) ? IntPtr.Zero : ((global::Java.Lang.Object) barcodeTracking).Handle);
                    _members.StaticMethods.InvokeVoidMethod (__id, __args);
                } finally {
                    // Both arguments are held until the Java call has returned or thrown.
                    global::System.GC.KeepAlive (_this);
                    global::System.GC.KeepAlive (barcodeTracking);
                }
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.capture']/class[@name='BarcodeTrackingListener.DefaultImpls']/method[@name='onSessionUpdated' and count(parameter)=4 and parameter[1][@type='com.evsanix.datacapture.barcode.tracking.capture.BarcodeTrackingListener'] and parameter[2][@type='com.evsanix.datacapture.barcode.tracking.capture.BarcodeTracking'] and parameter[3][@type='com.evsanix.datacapture.barcode.tracking.capture.BarcodeTrackingSession'] and parameter[4][@type='com.evsanix.datacapture.core.data.FrameData']]"
            [Register ("onSessionUpdated", "(Lcom/evsanix/datacapture/barcode/tracking/capture/BarcodeTrackingListener;Lcom/evsanix/datacapture/barcode/tracking/capture/BarcodeTracking;Lcom/evsanix/datacapture/barcode/tracking/capture/BarcodeTrackingSession;Lcom/evsanix/datacapture/core/data/FrameData;)V", "")]
            public static unsafe void OnSessionUpdated (Evsanix.DataCapture.Barcode.Tracking.Capture.Platform.Android.IBarcodeTrackingListenerProxy? _this, BarcodeTrackingProxy? mode, BarcodeTrackingSessionProxy? session, IFrameDataProxy? data)
            {
                // The four-parameter form. mode is the tracking object, and data is the frame
                // data, matching the BarcodeTracking and FrameData types in the signature.
                const string __id = "onSessionUpdated.(Lcom/evsanix/datacapture/barcode/tracking/capture/BarcodeTrackingListener;Lcom/evsanix/datacapture/barcode/tracking/capture/BarcodeTracking;Lcom/evsanix/datacapture/barcode/tracking/capture/BarcodeTrackingSession;Lcom/evsanix/datacapture/core/data/FrameData;)V";
                try {
                    // Four slots: listener, mode, session, data. For example, with data null, slot
                    // 3 holds IntPtr.Zero and Java receives null for the frame.
                    JniArgumentValue* __args = stackalloc JniArgumentValue [4];
                    __args [0] = new JniArgumentValue ((_this == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
                    __args [1] = new JniArgumentValue ((mode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) mode).Handle);
                    __args [2] = new JniArgumentValue ((session == null) ? IntPtr.Zero : ((global::Java.Lang.Object) session).Handle);
                    // data is typed as the interface IFrameDataProxy, so it goes through the
                    // Java.Lang.Object cast and must be backed by a class derived from it.
                    __args [3] = new JniArgumentValue ((data == null) ? IntPtr.Zero : ((global::Java.Lang.Object) data).Handle);
                    // Passes all four handles in one synchronous JNI call.
                    _members.StaticMethods.InvokeVoidMethod (__id, __args);
                } finally {
                    // Every argument is kept alive, including null ones, since KeepAlive accepts
                    // null.
                    global::System.GC.KeepAlive (_this);
                    global::System.GC.KeepAlive (mode);
                    global::System.GC.KeepAlive (session);
                    global::System.GC.KeepAlive (data);
                }
            }

        }
    }
}
