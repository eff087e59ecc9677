/*
 * Binds the Java barcode selection listener interface for .NET for Android. The managed interface
 * uses Register attributes to tie each method to its JNI name and signature, and names an invoker
 * type for calls that arrive from Java. The nested DefaultImpls class wraps a Java class of static
 * methods that take the listener as an explicit first argument, one for each of the four
 * callbacks. Each static wrapper follows the same steps: it turns its managed arguments into raw
 * JNI handles, calls the matching Java method through one shared JniPeerMembers instance, and
 * keeps the arguments reachable until that call returns.
 */
#nullable enable

using System;

using Android.Runtime;
using Java.Interop;
using Evsanix.DataCapture.Core.Data.Platform.Android;
using Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android;

namespace Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.capture']/interface[@name='BarcodeSelectionListener']"
    [Register("com/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionListener", "", "Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android.IBarcodeSelectionListenerProxyInvoker")]
    internal interface IBarcodeSelectionListenerProxy : IJavaObject, IDisposable, IJavaPeerable
    {
        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.capture']/interface[@name='BarcodeSelectionListener']/method[@name='onObservationStarted' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.barcode.selection.capture.BarcodeSelection']]"
        [Register("onObservationStarted", "(Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelection;)V", "GetOnObservationStarted_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelection_Handler:Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android.IBarcodeSelectionListenerProxyInvoker, BraleNia")]
        void OnObservationStarted (BarcodeSelectionProxy barcodeSelection);
        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.capture']/interface[@name='BarcodeSelectionListener']/method[@name='onObservationStopped' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.barcode.selection.capture.BarcodeSelection']]"
        [Register("onObservationStopped", "(Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelection;)V", "GetOnObservationStopped_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelection_Handler:Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android.IBarcodeSelectionListenerProxyInvoker, BraleNia")]
        void OnObservationStopped (BarcodeSelectionProxy barcodeSelection);
        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.capture']/interface[@name='BarcodeSelectionListener']/method[@name='onSelectionUpdated' and count(parameter)=3 and parameter[1][@type='com.evsanix.datacapture.barcode.selection.capture.BarcodeSelection'] and parameter[2][@type='com.evsanix.datacapture.barcode.selection.capture.BarcodeSelectionSession'] and parameter[3][@type='com.evsanix.datacapture.core.data.FrameData']]"
        [Register("onSelectionUpdated", "(Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelection;Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionSession;Lcom/evsanix/datacapture/core/data/FrameData;)V", "GetOnSelectionUpdated_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelection_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelectionSession_Lcom_evsanix_datacapture_core_data_FrameData_Handler:Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android.IBarcodeSelectionListenerProxyInvoker, BraleNia")]
        void OnSelectionUpdated (BarcodeSelectionProxy barcodeSelection, BarcodeSelectionSessionProxy session, IFrameDataProxy frameData);
        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.capture']/interface[@name='BarcodeSelectionListener']/method[@name='onSessionUpdated' and count(parameter)=3 and parameter[1][@type='com.evsanix.datacapture.barcode.selection.capture.BarcodeSelection'] and parameter[2][@type='com.evsanix.datacapture.barcode.selection.capture.BarcodeSelectionSession'] and parameter[3][@type='com.evsanix.datacapture.core.data.FrameData']]"
        [Register("onSessionUpdated", "(Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelection;Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionSession;Lcom/evsanix/datacapture/core/data/FrameData;)V", "GetOnSessionUpdated_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelection_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelectionSession_Lcom_evsanix_datacapture_core_data_FrameData_Handler:Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android.IBarcodeSelectionListenerProxyInvoker, BraleNia")]
        void OnSessionUpdated (BarcodeSelectionProxy barcodeSelection, BarcodeSelectionSessionProxy session, IFrameDataProxy frameData);
        // Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.capture']/class[@name='BarcodeSelectionListener.DefaultImpls']"
        [Register ("com/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionListener$DefaultImpls", DoNotGenerateAcw=true)]
        internal sealed class DefaultImpls : Java.Lang.Object {
            /// <summary>
            /// Shared by every member of DefaultImpls. It pairs the JNI class name with
            /// typeof(DefaultImpls); its JniPeerType supplies the class handle and its
            /// StaticMethods performs the static Java calls below. The string must match the Java
            /// class name exactly, including the $ that separates the nested class.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionListener$DefaultImpls", typeof (DefaultImpls));

            /// <summary>
            /// Raw JNI reference to the Java DefaultImpls class. The new modifier hides the member
            /// of the same name inherited through Java.Lang.Object, so DefaultImpls.class_ref
            /// yields this class.
            /// </summary>
            internal static new IntPtr class_ref {
                get {
                    // ThresholdClass reads the same handle from _members, so the two properties
                    // cannot disagree.
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            /// <summary>
            /// Overriding JniPeerMembers makes the Java.Lang.Object base use this class's JNI
            /// metadata instead of its own. The attributes hide the member from the debugger and
            /// editor completion and silence the trimming and AOT analyzer warnings.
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
            /// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
            /// which managed type this binding stands for. Both values come from _members.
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
            /// Returns ManagedPeerType, which is the typeof(DefaultImpls) passed in at construction
            /// of _members.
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
            /// Wraps an existing Java reference. transfer tells the base constructor whether it
            /// takes over the passed handle or leaves it with the caller. No other constructor is
            /// declared.
            /// </summary>
            internal DefaultImpls (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

            // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.capture']/class[@name='BarcodeSelectionListener.DefaultImpls']/method[@name='onObservationStarted' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.barcode.selection.capture.BarcodeSelectionListener'] and parameter[2][@type='com.evsanix.datacapture.barcode.selection.capture.BarcodeSelection']]"
            [Register ("onObservationStarted", "(Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionListener;Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelection;)V", "")]
            public static unsafe void OnObservationStarted (Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android.IBarcodeSelectionListenerProxy? _this, BarcodeSelectionProxy? barcodeSelection)
            {
                // __id joins the Java method name and its JNI signature with a dot, and
                // StaticMethods uses it as the lookup key. The signature lists the listener as an
                // extra first parameter that the interface method does not have, so both parts
                // must match the Java class exactly.
                const string __id = "onObservationStarted.(Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionListener;Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelection;)V";
                try {
                    // stackalloc places the argument array in this frame, so no heap allocation is
                    // made per call. The pointer stays valid until the method returns, which is
                    // after InvokeVoidMethod has finished. The size, 2, must equal the parameter
                    // count in __id.
                    JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                    // Slot 0 is the listener that the Java static method acts on. A null _this
                    // becomes IntPtr.Zero, which JNI reads as a Java null. A non-null value is
                    // cast to Java.Lang.Object, so the implementing object must derive from that
                    // class, or the cast throws InvalidCastException before any Java call is made.
                    __args [0] = new JniArgumentValue ((_this == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
                    // The slot order must follow the signature. Swapping slots 0 and 1 would give
                    // Java a selection where it expects a listener. The same null-to-zero rule
                    // applies here.
                    __args [1] = new JniArgumentValue ((barcodeSelection == null) ? IntPtr.Zero : ((global::Java.Lang.Object) barcodeSelection).Handle);
                    // Runs the static Java method synchronously with the two handles. If it
                    // throws, the finally block still runs before the exception leaves this
                    // method.
                    _members.StaticMethods.InvokeVoidMethod (__id, __args);
                } finally {
                    // KeepAlive keeps each wrapper reachable until after the JNI call. Without it,
                    // the GC could collect a wrapper as soon as its Handle had been read, and the
                    // underlying Java reference could be released while Java is still using it.
                    global::System.GC.KeepAlive (_this);
                    global::System.GC.KeepAlive (barcodeSelection);
                }
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.capture']/class[@name='BarcodeSelectionListener.DefaultImpls']/method[@name='onObservationStopped' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.barcode.selection.capture.BarcodeSelectionListener'] and parameter[2][@type='com.evsanix.datacapture.barcode.selection.capture.BarcodeSelection']]"
            [Register ("onObservationStopped", "(Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionListener;Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelection;)V", "")]
            public static unsafe void OnObservationStopped (Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android.IBarcodeSelectionListenerProxy? _this, BarcodeSelectionProxy? barcodeSelection)
            {
                // Same steps as OnObservationStarted. Only the Java method name in __id differs,
                // and that name alone selects which static method runs.
                const string __id = "onObservationStopped.(Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionListener;Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelection;)V";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                    // Slot 0 is the listener and slot 1 the selection. A null in either slot
                    // becomes IntPtr.Zero.
                    __args [0] = new JniArgumentValue ((_this == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
                    __args [1] = new JniArgumentValue ((barcodeSelection == null) ? IntPtr.Zero : ((global::Java.Lang.Object) barcodeSelection).Handle);
                    _members.StaticMethods.InvokeVoidMethod (__id, __args);
                } finally {
                    // Both arguments stay reachable through the call, whether it returns or
                    // throws.
                    global::System.GC.KeepAlive (_this);
                    global::System.GC.KeepAlive (barcodeSelection);
                }
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.capture']/class[@name='BarcodeSelectionListener.DefaultImpls']/method[@name='onSelectionUpdated' and count(parameter)=4 and parameter[1][@type='com.evsanix.datacapture.barcode.selection.capture.BarcodeSelectionListener'] and parameter[2][@type='com.evsanix.datacapture.barcode.selection.capture.BarcodeSelection'] and parameter[3][@type='com.evsanix.datacapture.barcode.selection.capture.BarcodeSelectionSession'] and parameter[4][@type='com.evsanix.datacapture.core.data.FrameData']]"
            [Register ("onSelectionUpdated", "(Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionListener;Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelection;Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionSession;Lcom/evsanix/datacapture/core/data/FrameData;)V", "")]
            public static unsafe void OnSelectionUpdated (Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android.IBarcodeSelectionListenerProxy? _this, BarcodeSelectionProxy? barcodeSelection, BarcodeSelectionSessionProxy? session, IFrameDataProxy? frameData)
            {
                // Four-parameter form: the listener, then the selection, the session and the frame
                // data, in the order that the four reference types appear in the signature.
                const string __id = "onSelectionUpdated.(Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionListener;Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelection;Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionSession;Lcom/evsanix/datacapture/core/data/FrameData;)V";
                try {
                    // Four slots, one per handle. For example, with session null and the others
                    // set, the slots hold the listener, the selection, IntPtr.Zero and the frame
                    // data.
                    JniArgumentValue* __args = stackalloc JniArgumentValue [4];
                    __args [0] = new JniArgumentValue ((_this == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
                    __args [1] = new JniArgumentValue ((barcodeSelection == null) ? IntPtr.Zero : ((global::Java.Lang.Object) barcodeSelection).Handle);
                    // The session gets the same cast and null handling as the other arguments, in
                    // slot 2.
                    __args [2] = new JniArgumentValue ((session == null) ? IntPtr.Zero : ((global::Java.Lang.Object) session).Handle);
                    // frameData is typed as the interface IFrameDataProxy, so it also goes through
                    // the Java.Lang.Object cast and needs an implementation derived from that
                    // class.
                    __args [3] = new JniArgumentValue ((frameData == null) ? IntPtr.Zero : ((global::Java.Lang.Object) frameData).Handle);
                    // One call passes all four handles. Java sees a null for each argument that
                    // was null here.
                    _members.StaticMethods.InvokeVoidMethod (__id, __args);
                } finally {
                    // All four arguments are kept alive, including any that were null, because
                    // KeepAlive accepts null and does nothing with it.
                    global::System.GC.KeepAlive (_this);
                    global::System.GC.KeepAlive (barcodeSelection);
                    global::System.GC.KeepAlive (session);
                    global::System.GC.KeepAlive (frameData);
                }
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.capture']/class[@name='BarcodeSelectionListener.DefaultImpls']/method[@name='onSessionUpdated' and count(parameter)=4 and parameter[1][@type='com.evsanix.datacapture.barcode.selection.capture.BarcodeSelectionListener'] and parameter[2][@type='com.evsanix.datacapture.barcode.selection.capture.BarcodeSelection'] and parameter[3][@type='com.evsanix.datacapture.barcode.selection.capture.BarcodeSelectionSession'] and parameter[4][@type='com.evsanix.datacapture.core.data.FrameData']]"
            [Register ("onSessionUpdated", "(Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionListener;Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelection;Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionSession;Lcom/evsanix/datacapture/core/data/FrameData;)V", "")]
            public static unsafe void OnSessionUpdated (Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android.IBarcodeSelectionListenerProxy? _this, BarcodeSelectionProxy? barcodeSelection, BarcodeSelectionSessionProxy? session, IFrameDataProxy? frameData)
            {
                // Same four-slot layout and steps as OnSelectionUpdated. Only the Java method name
                // onSessionUpdated in __id differs, so each key must stay distinct.
                const string __id = "onSessionUpdated.(Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionListener;Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelection;Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionSession;Lcom/evsanix/datacapture/core/data/FrameData;)V";
                try {
                    // Must stay at 4 to match the four reference parameters in the signature
                    // above.
                    JniArgumentValue* __args = stackalloc JniArgumentValue [4];
                    __args [0] = new JniArgumentValue ((_this == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
                    __args [1] = new JniArgumentValue ((barcodeSelection == null) ? IntPtr.Zero : ((global::Java.Lang.Object) barcodeSelection).Handle);
                    __args [2] = new JniArgumentValue ((session == null) ? IntPtr.Zero : ((global::Java.Lang.Object) session).Handle);
                    __args [3] = new JniArgumentValue ((frameData == null) ? IntPtr.Zero : ((global::Java.Lang.Object) frameData).Handle);
                    // Runs the Java onSessionUpdated with the listener, selection, session and
                    // frame handles in that order.
                    _members.StaticMethods.InvokeVoidMethod (__id, __args);
                } finally {
                    // Keeps every wrapper reachable until the JNI call has returned, as in the
                    // other wrappers.
                    global::System.GC.KeepAlive (_this);
                    global::System.GC.KeepAlive (barcodeSelection);
                    global::System.GC.KeepAlive (session);
                    global::System.GC.KeepAlive (frameData);
                }
            }

        }
    }
}
