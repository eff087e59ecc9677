/*
 * Exposes a Java-side Spark scan session to managed code by forwarding each property read and the
 * reset call through JNI to the Java object it wraps. A static peer-members table binds this type
 * to the Java class, and every getter invokes a Java method by its name-plus-signature id.
 * Barcodes come back as BarcodeProxy objects, and the public barcode properties wrap them in
 * managed Barcode instances. Nothing is cached, so each read makes a fresh JNI call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;
using Evsanix.DataCapture.Barcode.Data;
using Evsanix.DataCapture.Barcode.Data.Platform.Android;
using Evsanix.DataCapture.Barcode.Spark.Capture.Internals;
using Evsanix.DataCapture.Common.Internals;


namespace Evsanix.DataCapture.Barcode.Spark.Capture.Platform.Android
{
    /// <summary>
    /// The Register attribute ties this class to the existing Java class. DoNotGenerateAcw stops a
    /// new Java wrapper type from being generated for it.
    /// </summary>
    [global::Android.Runtime.Register("com/evsanix/datacapture/barcode/spark/capture/SparkScanSession", DoNotGenerateAcw=true)]
    internal sealed class SparkScanSessionProxy : global::Java.Lang.Object, ISparkScanSession, IOwner<SparkScanSession>
    {
        /// <summary>
        /// Back-reference to the managed session object. This class only stores it and never sets
        /// it.
        /// </summary>
        public SparkScanSession? Owner { get; set; }

#pragma warning disable CS0618 // Marked as obsoleted in Java code, but required by the attribute Obsoleted.
        [Obsolete ("Prefer use NewlyRecognizedBarcode property instead.")]
        public IList<Barcode.Data.Barcode>? NewlyRecognizedBarcodes => NewlyRecognizedBarcodesProxy.Select(proxy => new Barcode.Data.Barcode(proxy)).ToList();
#pragma warning restore CS0618

        /// <summary>
        /// Reads the proxy property twice, which makes two JNI calls. The result is null when the
        /// Java getter returns null.
        /// </summary>
        public Barcode.Data.Barcode? NewlyRecognizedBarcode => NewlyRecognizedBarcodeProxy == null ? null : new Barcode.Data.Barcode(NewlyRecognizedBarcodeProxy);

        internal static IntPtr class_ref {
            get {
                // JNI class handle, taken from the same peer-members table as ThresholdClass.
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        internal SparkScanSessionProxy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Lookup table for the Java class. Every __id string below is resolved through it and must
        /// match the Java method name and its JNI signature exactly.
        /// </summary>
        static readonly JniPeerMembers _members =  new XAPeerMembers ("com/evsanix/datacapture/barcode/spark/capture/SparkScanSession", typeof (SparkScanSessionProxy));
        public unsafe long FrameSequenceId {
            [Register ("getFrameSequenceId", "()J", "")]
            get {
                const string __id = "getFrameSequenceId.()J";
                // The "J" return code in the signature is a Java long, which is why the Int64
                // invoke variant is used.
                var __rm = _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, null);
                return __rm;
            }
        }


        public unsafe BarcodeProxy NewlyRecognizedBarcodeProxy {
            [Register ("getNewlyRecognizedBarcode", "()Lcom/evsanix/datacapture/barcode/data/Barcode;", "")]
            get {
                const string __id = "getNewlyRecognizedBarcode.()Lcom/evsanix/datacapture/barcode/data/Barcode;";
                // TransferLocalRef hands ownership of the returned local JNI reference to the
                // wrapper, so the reference is not released separately.
                return global::Java.Lang.Object.GetObject<BarcodeProxy> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Obsolete ("deprecated")]
        public unsafe IList<BarcodeProxy> NewlyRecognizedBarcodesProxy {
            [Register ("getNewlyRecognizedBarcodes", "()Ljava/util/List;", "")]
            get {
                const string __id = "getNewlyRecognizedBarcodes.()Ljava/util/List;";
                // Wraps the returned java.util.List as a JavaList of BarcodeProxy and takes over
                // its local reference.
                return global::Android.Runtime.JavaList<BarcodeProxy>.FromJniHandle (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("reset", "()V", "")]
        public unsafe void Reset ()
        {
            const string __id = "reset.()V";
            _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
        }

    }
}
