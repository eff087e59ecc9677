/*
 * Wraps a Java license-info object so managed code can read it. A static peer-member table binds
 * this type to its Java class. Each member forwards one JNI call on the wrapped instance and turns
 * the returned local reference into a managed value. Instances are only made from an existing Java
 * reference, so the object always comes from the Java side.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;
using Evsanix.DataCapture.Barcode.Data;
namespace Evsanix.DataCapture.Barcode.Tracking.Capture.Platform.Android
{
    [Register("com/evsanix/datacapture/barcode/tracking/capture/BarcodeTrackingLicenseInfo", DoNotGenerateAcw = true)]
    internal sealed class BarcodeTrackingLicenseInfo : global::Java.Lang.Object
    {
        /// <summary>
        /// Looks up the Java class by its JNI name once for this type. Every method id below is
        /// resolved through this table, so the name must match the Java class exactly.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/barcode/tracking/capture/BarcodeTrackingLicenseInfo", typeof(BarcodeTrackingLicenseInfo));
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
        /// Wraps an existing Java reference; transfer says whether this wrapper takes over
        /// releasing it or leaves that to the caller.
        /// </summary>
        internal BarcodeTrackingLicenseInfo(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.capture']/class[@name='BarcodeTrackingLicenseInfo']/method[@name='getLicensedSymbologies' and count(parameter)=0]"
        public unsafe global::System.Collections.Generic.ICollection<global::Evsanix.DataCapture.Barcode.Data.Platform.Android.Symbology> LicensedSymbologies
        {
            [Register("getLicensedSymbologies", "()Ljava/util/Set;", "")]
            get
            {
                const string __id = "getLicensedSymbologies.()Ljava/util/Set;";

                // A nonvirtual call runs the getter as declared on this Java class and skips any
                // Java subclass override. Each read makes a fresh call and builds a fresh wrapper.
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                // TransferLocalRef hands the returned local reference to the set wrapper, which
                // releases it; the result is a set view backed by the Java object.
                return global::Android.Runtime.JavaSet<global::Evsanix.DataCapture.Barcode.Data.Platform.Android.Symbology>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.capture']/class[@name='BarcodeTrackingLicenseInfo']/method[@name='toJson' and count(parameter)=0]"
        [Register("toJson", "()Ljava/lang/String;", "")]
        public unsafe string ToJson()
        {
            const string __id = "toJson.()Ljava/lang/String;";

            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
            // Converts the Java string to a .NET string and, through TransferLocalRef, frees the
            // local reference afterwards.
            return global::Android.Runtime.JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

    }
}
