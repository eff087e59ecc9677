/*
 * Binds the Java listener interface for the basic tracking overlay for .NET for Android. It has
 * two callbacks: one that asks for a brush for a tracked barcode and may return null, and one for
 * a tapped tracked barcode. Register attributes map these to JNI names and signatures and name an
 * invoker type for calls from Java. The nested DefaultImpls class wraps a Java class with only a
 * static tap method, which takes the listener as its first argument. The brush lookup has no
 * static counterpart there. The tap wrapper converts its arguments to handles, calls Java, and
 * keeps the arguments alive until the call returns.
 */
#nullable enable

using System;

using Android.Runtime;
using Java.Interop;
using Evsanix.DataCapture.Barcode.Tracking.Data.Platform.Android;
using Evsanix.DataCapture.Core.UI.Style.Platform.Android;

namespace Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.Platform.Android
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.ui.overlay']/interface[@name='BarcodeTrackingBasicOverlayListener']"
    [Register("com/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingBasicOverlayListener", "", "Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.Platform.Android.IBarcodeTrackingBasicOverlayListenerProxyInvoker")]
    internal interface IBarcodeTrackingBasicOverlayListenerProxy : IJavaObject, IDisposable, IJavaPeerable
    {
        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.ui.overlay']/interface[@name='BarcodeTrackingBasicOverlayListener']/method[@name='brushForTrackedBarcode' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.barcode.tracking.ui.overlay.BarcodeTrackingBasicOverlay'] and parameter[2][@type='com.evsanix.datacapture.barcode.tracking.data.TrackedBarcode']]"
        [Register("brushForTrackedBarcode", "(Lcom/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingBasicOverlay;Lcom/evsanix/datacapture/barcode/tracking/data/TrackedBarcode;)Lcom/evsanix/datacapture/core/ui/style/Brush;", "GetBrushForTrackedBarcode_Lcom_evsanix_datacapture_barcode_tracking_ui_overlay_BarcodeTrackingBasicOverlay_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_Handler:Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.Platform.Android.IBarcodeTrackingBasicOverlayListenerProxyInvoker, BraleNia")]
        BrushProxy? BrushForTrackedBarcode (BarcodeTrackingBasicOverlayProxy overlay, TrackedBarcodeProxy trackedBarcode);
        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.ui.overlay']/interface[@name='BarcodeTrackingBasicOverlayListener']/method[@name='onTrackedBarcodeTapped' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.barcode.tracking.ui.overlay.BarcodeTrackingBasicOverlay'] and parameter[2][@type='com.evsanix.datacapture.barcode.tracking.data.TrackedBarcode']]"
        [Register("onTrackedBarcodeTapped", "(Lcom/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingBasicOverlay;Lcom/evsanix/datacapture/barcode/tracking/data/TrackedBarcode;)V", "GetOnTrackedBarcodeTapped_Lcom_evsanix_datacapture_barcode_tracking_ui_overlay_BarcodeTrackingBasicOverlay_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_Handler:Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.Platform.Android.IBarcodeTrackingBasicOverlayListenerProxyInvoker, BraleNia")]
        void OnTrackedBarcodeTapped (BarcodeTrackingBasicOverlayProxy overlay, TrackedBarcodeProxy trackedBarcode);
        // Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.ui.overlay']/class[@name='BarcodeTrackingBasicOverlayListener.DefaultImpls']"
        [Register ("com/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingBasicOverlayListener$DefaultImpls", DoNotGenerateAcw=true)]
        internal sealed class DefaultImpls : Java.Lang.Object {
            /// <summary>
            /// The shared metadata for DefaultImpls. It maps the Java class name, with the $ before
            /// DefaultImpls, to typeof(DefaultImpls), and provides the class handle and the
            /// static-method invoker.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingBasicOverlayListener$DefaultImpls", typeof (DefaultImpls));

            /// <summary>
            /// JNI reference to the Java DefaultImpls class. new hides the same-named inherited
            /// member.
            /// </summary>
            internal static new IntPtr class_ref {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            /// <summary>
            /// Makes the Java.Lang.Object base use this class's JNI metadata. The attributes hide
            /// the member from the debugger and editor and silence the trimming and AOT warnings.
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
            /// The Java class this binding stands for, read from the same source as class_ref.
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
            /// The managed type registered in _members, which is DefaultImpls.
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
            /// Wraps an existing Java reference. transfer says whether the handle is taken over or
            /// left with the caller.
            /// </summary>
            internal DefaultImpls (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

            // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.ui.overlay']/class[@name='BarcodeTrackingBasicOverlayListener.DefaultImpls']/method[@name='onTrackedBarcodeTapped' and count(parameter)=3 and parameter[1][@type='com.evsanix.datacapture.barcode.tracking.ui.overlay.BarcodeTrackingBasicOverlayListener'] and parameter[2][@type='com.evsanix.datacapture.barcode.tracking.ui.overlay.BarcodeTrackingBasicOverlay'] and parameter[3][@type='com.evsanix.datacapture.barcode.tracking.data.TrackedBarcode']]"
            [Register ("onTrackedBarcodeTapped", "(Lcom/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingBasicOverlayListener;Lcom/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingBasicOverlay;Lcom/evsanix/datacapture/barcode/tracking/data/TrackedBarcode;)V", "")]
            public static unsafe void OnTrackedBarcodeTapped (Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.Platform.Android.IBarcodeTrackingBasicOverlayListenerProxy? _this, BarcodeTrackingBasicOverlayProxy? overlay, TrackedBarcodeProxy? trackedBarcode)
            {
                // The StaticMethods lookup key: the name, a dot, and a signature whose first
                // parameter is the listener. Both must match the Java class exactly.
                const string __id = "onTrackedBarcodeTapped.(Lcom/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingBasicOverlayListener;Lcom/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingBasicOverlay;Lcom/evsanix/datacapture/barcode/tracking/data/TrackedBarcode;)V";
                try {
                    // Three stack slots, one for each reference parameter in __id. The array lives
                    // only until this method returns.
                    JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                    // A null listener becomes IntPtr.Zero. A non-null one is cast to
                    // Java.Lang.Object, so it must derive from that class or the cast throws
                    // before Java is called.
                    __args [0] = new JniArgumentValue ((_this == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
                    // Slot 1 holds the overlay and slot 2 the tracked barcode, in the order of the
                    // signature. For example, a null overlay sends a Java null in slot 1.
                    __args [1] = new JniArgumentValue ((overlay == null) ? IntPtr.Zero : ((global::Java.Lang.Object) overlay).Handle);
                    __args [2] = new JniArgumentValue ((trackedBarcode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) trackedBarcode).Handle);
                    // Calls the Java tap method synchronously. The finally block runs whether it
                    // returns or throws.
                    _members.StaticMethods.InvokeVoidMethod (__id, __args);
                } finally {
                    // Keeps all three wrappers reachable until the JNI call has returned, so their
                    // Java references are not released while Java still uses them.
                    global::System.GC.KeepAlive (_this);
                    global::System.GC.KeepAlive (overlay);
                    global::System.GC.KeepAlive (trackedBarcode);
                }
            }

        }

    }
}
