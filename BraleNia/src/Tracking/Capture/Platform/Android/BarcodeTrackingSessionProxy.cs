/*
 * JNI bindings for the Java BarcodeTrackingSession class. Each getter calls the Java method named
 * in its signature string and wraps the returned Java List or Map in a managed view around that
 * Java collection, taking over the local reference. The managed partial converts these proxy
 * collections into TrackedBarcode values and integers. Reset and ToJson follow the same pattern,
 * with ToJson turning the returned Java string into a managed string.
 */
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Evsanix.DataCapture.Barcode.Tracking.Capture.Internals;
using Evsanix.DataCapture.Barcode.Tracking.Data;
using Evsanix.DataCapture.Barcode.Tracking.Data.Platform.Android;
using Evsanix.DataCapture.Common.Internals;
using System.Collections.Generic;

namespace Evsanix.DataCapture.Barcode.Tracking.Capture.Platform.Android
{
    internal partial class BarcodeTrackingSessionProxy
    {
        /// <summary>
        /// Caches the Java session class and its method IDs, keyed by the signature strings used
        /// below.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/tracking/capture/BarcodeTrackingSession", typeof (BarcodeTrackingSessionProxy));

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
            // With ThresholdType, identifies to the Java.Lang.Object base class which Java class
            // and managed type this binding represents.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used when a Java session reference, such as the one from _session, is wrapped; transfer
        /// says who owns that reference.
        /// </summary>
        internal BarcodeTrackingSessionProxy (global::System.IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        public unsafe IList<TrackedBarcodeProxy> AddedTrackedBarcodesProxy {
            [Register ("getAddedTrackedBarcodes", "()Ljava/util/List;", "")]
            get {
                const string __id = "getAddedTrackedBarcodes.()Ljava/util/List;";
                // FromJniHandle wraps the returned Java list and takes over its local reference;
                // elements become TrackedBarcodeProxy wrappers as they are read.
                return global::Android.Runtime.JavaList<Evsanix.DataCapture.Barcode.Tracking.Data.Platform.Android.TrackedBarcodeProxy>.FromJniHandle (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public unsafe long FrameSequenceIdProxy {
            [Register ("getFrameSequenceId", "()J", "")]
            get {
                const string __id = "getFrameSequenceId.()J";
                // The Java long maps directly to a C# long, with no wrapping.
                var __rm = _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, null);
                return __rm;
            }
        }

        public unsafe IList<Integer> RemovedTrackedBarcodesProxy {
            [Register ("getRemovedTrackedBarcodes", "()Ljava/util/List;", "")]
            get {
                const string __id = "getRemovedTrackedBarcodes.()Ljava/util/List;";
                // Elements stay boxed Java Integer objects; the managed partial unboxes them with
                // IntValue.
                return global::Android.Runtime.JavaList<Java.Lang.Integer>.FromJniHandle (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public unsafe IDictionary<Integer, TrackedBarcodeProxy> TrackedBarcodesProxy {
            [Register ("getTrackedBarcodes", "()Ljava/util/Map;", "")]
            get {
                const string __id = "getTrackedBarcodes.()Ljava/util/Map;";
                // Keys and values are converted only as the map is read, which the TrackedBarcodes
                // getter does key by key.
                return global::Android.Runtime.JavaDictionary<Java.Lang.Integer, Evsanix.DataCapture.Barcode.Tracking.Data.Platform.Android.TrackedBarcodeProxy>.FromJniHandle (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public unsafe IList<TrackedBarcodeProxy> UnscannedTrackedBarcodes {
            [Register ("getUnscannedTrackedBarcodes", "()Ljava/util/List;", "")]
            get {
                const string __id = "getUnscannedTrackedBarcodes.()Ljava/util/List;";
                // Exposes the raw proxies; no managed TrackedBarcode list is built from this one.
                return global::Android.Runtime.JavaList<Evsanix.DataCapture.Barcode.Tracking.Data.Platform.Android.TrackedBarcodeProxy>.FromJniHandle (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public unsafe IList<TrackedBarcodeProxy> UpdatedTrackedBarcodesProxy {
            [Register ("getUpdatedTrackedBarcodes", "()Ljava/util/List;", "")]
            get {
                const string __id = "getUpdatedTrackedBarcodes.()Ljava/util/List;";
                // Same wrapping as the added list, over the Java list of updated barcodes.
                return global::Android.Runtime.JavaList<Evsanix.DataCapture.Barcode.Tracking.Data.Platform.Android.TrackedBarcodeProxy>.FromJniHandle (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("reset", "()V", "")]
        public unsafe void Reset ()
        {
            const string __id = "reset.()V";
            // Dispatched through the Java object's class with no arguments.
            _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
        }

        [Register ("toJson", "()Ljava/lang/String;", "")]
        public unsafe string ToJson ()
        {
            const string __id = "toJson.()Ljava/lang/String;";
            // GetString copies the Java string into a managed string and takes over the local
            // reference.
            return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }
    }
}
