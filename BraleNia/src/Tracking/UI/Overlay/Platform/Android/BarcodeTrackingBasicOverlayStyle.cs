/*
 * Exposes a Java enum of basic-overlay styles to managed code as a Java.Lang.Enum subclass. The
 * three constants are read from the Java class's static fields on every access, and ValueOf and
 * Values call the enum's static methods. All these lookups go through the shared static _members.
 * Instances of this type are what the overlay proxy's CreateProxy, StyleProxy and
 * DefaultBrushForStyleProxy take or return.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.Platform.Android
{
    /// <summary>
    /// Binds to the named Java enum class. With DoNotGenerateAcw no Java wrapper class is produced,
    /// so every instance wraps a constant that already exists in Java.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute("com/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingBasicOverlayStyle", DoNotGenerateAcw = true)]
    internal sealed class BarcodeTrackingBasicOverlayStyle : global::Java.Lang.Enum
    {

        /// <summary>
        /// Caches the Java class and its field and method IDs; the constant getters and both static
        /// methods look up their targets here.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("com/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingBasicOverlayStyle", typeof(global::Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.Platform.Android.BarcodeTrackingBasicOverlayStyle));

        // Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.ui.overlay']/class[@name='BarcodeTrackingBasicOverlayStyle']/field[@name='DOT']"
        [global::Android.Runtime.Register("DOT")]
        public static global::Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.Platform.Android.BarcodeTrackingBasicOverlayStyle Dot
        {
            get
            {
                // Fetches the Java static field on each access, so nothing is cached in managed
                // code. The lookup string is the field name plus its JNI type, and
                // TransferLocalRef hands the returned local reference to the wrapper.
                return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.Platform.Android.BarcodeTrackingBasicOverlayStyle>(_members.StaticFields.GetObjectValue("DOT.Lcom/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingBasicOverlayStyle;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.ui.overlay']/class[@name='BarcodeTrackingBasicOverlayStyle']/field[@name='FRAME']"
        [global::Android.Runtime.Register("FRAME")]
        public static global::Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.Platform.Android.BarcodeTrackingBasicOverlayStyle Frame
        {
            get
            {
                // Same lookup as Dot, for the FRAME constant.
                return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.Platform.Android.BarcodeTrackingBasicOverlayStyle>(_members.StaticFields.GetObjectValue("FRAME.Lcom/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingBasicOverlayStyle;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.ui.overlay']/class[@name='BarcodeTrackingBasicOverlayStyle']/field[@name='LEGACY']"
        [global::Android.Runtime.Register("LEGACY")]
        [global::System.Obsolete("deprecated")]
        public static global::Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.Platform.Android.BarcodeTrackingBasicOverlayStyle Legacy
        {
            get
            {
                // Obsolete but still readable; its value comes from Java exactly like the other
                // two constants.
                return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.Platform.Android.BarcodeTrackingBasicOverlayStyle>(_members.StaticFields.GetObjectValue("LEGACY.Lcom/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingBasicOverlayStyle;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.Register("valueOf", "(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingBasicOverlayStyle;", "")]
        public static unsafe global::Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.Platform.Android.BarcodeTrackingBasicOverlayStyle ValueOf(string value)
        {
            const string __id = "valueOf.(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingBasicOverlayStyle;";

            // The name must match a Java constant exactly, including case. Java's Enum.valueOf
            // throws IllegalArgumentException for any other string, and that surfaces here as a
            // Java exception. The temporary Java string is deleted in finally either way.
            IntPtr native_value = JNIEnv.NewString(value);
            try
            {
                var __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_value);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.Platform.Android.BarcodeTrackingBasicOverlayStyle>(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_value);
            }
        }

        [global::Android.Runtime.Register("values", "()[Lcom/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingBasicOverlayStyle;", "")]
        public static unsafe global::Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.Platform.Android.BarcodeTrackingBasicOverlayStyle[] Values()
        {
            const string __id = "values.()[Lcom/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingBasicOverlayStyle;";

            var __rm = _members.StaticMethods.InvokeObjectMethod(__id, null);
            // JNIEnv.GetArray copies the Java array into a managed array of wrappers, in Java
            // declaration order, and takes over the local reference so it is released.
            return (global::Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.Platform.Android.BarcodeTrackingBasicOverlayStyle[])JNIEnv.GetArray(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof(global::Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.Platform.Android.BarcodeTrackingBasicOverlayStyle));
        }

        internal static nint class_ref
        {
            get
            {
                // Raw JNI handle of the Java enum class, from the same cached peer type _members
                // uses.
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                // Gives the Java.Lang.Enum base class the shared member table, so base-class calls
                // resolve against this enum class.
                return _members;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override nint ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java enum constant. The runtime calls this when GetObject or GetArray
        /// needs a new wrapper, and transfer says whether the wrapper owns the handle.
        /// </summary>
        internal BarcodeTrackingBasicOverlayStyle(nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}
