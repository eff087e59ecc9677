/*
 * Binds a Java enum to managed code: the two static properties read its constants, ValueOf looks
 * one up by name and Values returns all of them. Every member goes through the shared peer-member
 * table, makes one JNI call and wraps the returned local reference in a managed peer. String
 * arguments become Java local references, which are deleted in a finally block so they are
 * released even when the Java call throws.
 */
using System;
using Android.Runtime;
using Java.Interop;
namespace Evsanix.DataCapture.Barcode.Tracking.Capture.Platform.Android
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.capture']/class[@name='BarcodeTrackingScenario']"
    [global::System.Obsolete(@"This class is obsoleted in this android platform")]
    [Register("com/evsanix/datacapture/barcode/tracking/capture/BarcodeTrackingScenario", DoNotGenerateAcw = true)]
    internal sealed class BarcodeTrackingScenario : global::Java.Lang.Enum
    {
        /// <summary>
        /// Resolves the Java enum class by its JNI name; the static field and method ids used below
        /// are looked up through it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/barcode/tracking/capture/BarcodeTrackingScenario", typeof(BarcodeTrackingScenario));
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used when a Java enum constant is surfaced to managed code. No public constructor
        /// exists, so instances come only from the Java side.
        /// </summary>
        internal BarcodeTrackingScenario(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.capture']/class[@name='BarcodeTrackingScenario']/field[@name='A']"
        [Register("A")]
        public static global::Evsanix.DataCapture.Barcode.Tracking.Capture.Platform.Android.BarcodeTrackingScenario A
        {
            get
            {
                // The id pairs the field name with its JNI type signature, and both must match the
                // Java declaration or the lookup fails.
                const string __id = "A.Lcom/evsanix/datacapture/barcode/tracking/capture/BarcodeTrackingScenario;";
                // Reads the static field on every access; nothing is cached in managed code.
                var __v = _members.StaticFields.GetObjectValue(__id);
                // GetObject maps the reference to a managed peer and, because of TransferLocalRef,
                // takes over and releases the local reference.
                return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Tracking.Capture.Platform.Android.BarcodeTrackingScenario>(__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.capture']/class[@name='BarcodeTrackingScenario']/field[@name='B']"
        [Register("B")]
        public static global::Evsanix.DataCapture.Barcode.Tracking.Capture.Platform.Android.BarcodeTrackingScenario B
        {
            get
            {
                const string __id = "B.Lcom/evsanix/datacapture/barcode/tracking/capture/BarcodeTrackingScenario;";
                // Same pattern as A: a fresh static-field read on each access, then wrapping of
                // the returned reference.
                var __v = _members.StaticFields.GetObjectValue(__id);
                return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Tracking.Capture.Platform.Android.BarcodeTrackingScenario>(__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.capture']/class[@name='BarcodeTrackingScenario']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register("valueOf", "(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/tracking/capture/BarcodeTrackingScenario;", "")]
        public static unsafe global::Evsanix.DataCapture.Barcode.Tracking.Capture.Platform.Android.BarcodeTrackingScenario? ValueOf(string? value)
        {
            const string __id = "valueOf.(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/tracking/capture/BarcodeTrackingScenario;";
        // Creates a Java string as a local reference that must be freed, which the finally block
        // does.
        IntPtr native_value = global::Android.Runtime.JNIEnv.NewString(value);
            try
            {
                // A one-slot argument buffer on the stack; it lives only for this call, so no heap
                // allocation is needed.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_value);
                // Java's enum valueOf matches the exact constant name and throws for a name with
                // no constant, which surfaces here as a Java exception.
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Tracking.Capture.Platform.Android.BarcodeTrackingScenario>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Runs whether or not the call throws, so the string reference is always released.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_value);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.capture']/class[@name='BarcodeTrackingScenario']/method[@name='values' and count(parameter)=0]"
        [Register("values", "()[Lcom/evsanix/datacapture/barcode/tracking/capture/BarcodeTrackingScenario;", "")]
        public static unsafe global::Evsanix.DataCapture.Barcode.Tracking.Capture.Platform.Android.BarcodeTrackingScenario[] Values()
        {
            const string __id = "values.()[Lcom/evsanix/datacapture/barcode/tracking/capture/BarcodeTrackingScenario;";
            // A static call with no arguments, so null is passed in place of an argument buffer.
            var __rm = _members.StaticMethods.InvokeObjectMethod(__id, null);
            // Converts the returned Java array into a managed array of enum peers and releases the
            // array's local reference. The elements come in the order Java's values() gives them,
            // which is declaration order.
            return (global::Evsanix.DataCapture.Barcode.Tracking.Capture.Platform.Android.BarcodeTrackingScenario[]) global::Android.Runtime.JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(global::Evsanix.DataCapture.Barcode.Tracking.Capture.Platform.Android.BarcodeTrackingScenario));
        }

    }
}
