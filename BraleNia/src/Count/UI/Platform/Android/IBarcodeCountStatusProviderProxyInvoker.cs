/*
 * Invoker that lets managed code call a Java object implementing BarcodeCountStatusProvider
 * through IBarcodeCountStatusProviderProxy. The constructor checks that the handle is an instance
 * of that Java type. It then keeps a global reference to the object's concrete class in class_ref,
 * which Dispose releases. OnStatusRequestedProxy calls the Java onStatusRequested method, looking
 * up its method ID on class_ref once and caching it per instance. The static n_ method and its
 * cached delegate form the reverse path: native calls arrive there, their handles are wrapped as
 * managed objects, and the call goes to the managed OnStatusRequestedProxy.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Lang;
using Evsanix.DataCapture.Barcode.Tracking.Data.Platform.Android;
using Object = Java.Lang.Object;

namespace Evsanix.DataCapture.Barcode.Count.UI.Platform.Android
{
    [Register ("com/evsanix/datacapture/barcode/count/ui/view/status/BarcodeCountStatusProvider", DoNotGenerateAcw=true)]
    internal class IBarcodeCountStatusProviderProxyInvoker : Object, IBarcodeCountStatusProviderProxy {
        /// <summary>
        /// Handle of the Java interface type, used only by Validate; unlike class_ref, it is not
        /// the instance's concrete class.
        /// </summary>
        static IntPtr java_class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }
        
        public override unsafe global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        protected override unsafe global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }
        protected override unsafe IntPtr ThresholdClass {
            // Gives the per-instance concrete class, not the interface class.
            get { return class_ref; }
        }

        IntPtr class_ref;

        /// <summary>
        /// Wraps a raw handle as the interface type; "new" hides the base GetObject.
        /// </summary>
        public static new IBarcodeCountStatusProviderProxy? GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return Object.GetObject<IBarcodeCountStatusProviderProxy> (handle, transfer);
        }

        /// <summary>
        /// Runs as the argument to the base constructor, so a handle of the wrong Java type throws
        /// InvalidCastException before any wrapper is built.
        /// </summary>
        static IntPtr Validate (IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                            JNIEnv.GetClassNameFromInstance (handle), "com.evsanix.datacapture.barcode.count.ui.view.status.BarcodeCountStatusProvider"));
            return handle;
        }

        protected override void Dispose (bool disposing)
        {
            // The zero check and reset stop a repeated Dispose from deleting the global reference
            // twice.
            if (class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (class_ref);
            class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        public IBarcodeCountStatusProviderProxyInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            // GetObjectClass returns a local reference; a global copy keeps it valid beyond this
            // call, and the local one is then freed.
            var c = JNIEnv.GetObjectClass (Handle);
            class_ref = JNIEnv.NewGlobalRef (c);
            JNIEnv.DeleteLocalRef (c);
        }

        /// <summary>
        /// Delegate cached across all instances and created on first request; the null check has no
        /// lock, so concurrent first calls may each create one and the last write is kept.
        /// </summary>
        static Delegate? cb_onStatusRequested_Ljava_util_List_Lcom_evsanix_datacapture_barcode_count_ui_view_status_BarcodeCountStatusProviderCallback_;
#pragma warning disable 0169
        static Delegate GetOnStatusRequestedProxy_Ljava_util_List_Lcom_evsanix_datacapture_barcode_count_ui_view_status_BarcodeCountStatusProviderCallback_Handler ()
        {
            if (cb_onStatusRequested_Ljava_util_List_Lcom_evsanix_datacapture_barcode_count_ui_view_status_BarcodeCountStatusProviderCallback_ == null)
                cb_onStatusRequested_Ljava_util_List_Lcom_evsanix_datacapture_barcode_count_ui_view_status_BarcodeCountStatusProviderCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnStatusRequestedProxy_Ljava_util_List_Lcom_evsanix_datacapture_barcode_count_ui_view_status_BarcodeCountStatusProviderCallback_);
            return cb_onStatusRequested_Ljava_util_List_Lcom_evsanix_datacapture_barcode_count_ui_view_status_BarcodeCountStatusProviderCallback_;
        }

        /// <summary>
        /// Entry point for calls from Java: the raw handles stay owned by the caller, so each is
        /// wrapped with DoNotTransfer.
        /// </summary>
        static void n_OnStatusRequestedProxy_Ljava_util_List_Lcom_evsanix_datacapture_barcode_count_ui_view_status_BarcodeCountStatusProviderCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_barcodes, IntPtr native__callback)
        {
            var __this = Object.GetObject<IBarcodeCountStatusProviderProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // A zero list handle becomes a null list, not an empty one.
            var barcodes = native_barcodes != IntPtr.Zero ? global::Android.Runtime.JavaList<TrackedBarcodeProxy>.FromJniHandle (native_barcodes, JniHandleOwnership.DoNotTransfer)! : null;
            var @callback = global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Count.UI.Platform.Android.BarcodeCountStatusProviderCallbackProxy> (native__callback, JniHandleOwnership.DoNotTransfer);
            __this.OnStatusRequestedProxy (barcodes, @callback);
        }
#pragma warning restore 0169

        IntPtr id_onStatusRequested_Ljava_util_List_Lcom_evsanix_datacapture_barcode_count_ui_view_status_BarcodeCountStatusProviderCallback_;
        public unsafe void OnStatusRequestedProxy (IList<TrackedBarcodeProxy>? barcodes, BarcodeCountStatusProviderCallbackProxy? callback)
        {
            // A zero ID means the method has not yet been looked up; the lookup runs against the
            // concrete class in class_ref.
            if (id_onStatusRequested_Ljava_util_List_Lcom_evsanix_datacapture_barcode_count_ui_view_status_BarcodeCountStatusProviderCallback_ == IntPtr.Zero)
                id_onStatusRequested_Ljava_util_List_Lcom_evsanix_datacapture_barcode_count_ui_view_status_BarcodeCountStatusProviderCallback_ = JNIEnv.GetMethodID (class_ref, "onStatusRequested", "(Ljava/util/List;Lcom/evsanix/datacapture/barcode/count/ui/view/status/BarcodeCountStatusProviderCallback;)V");
            // Copies the managed list into a Java list local reference, which is deleted after the
            // call.
            IntPtr native_barcodes = global::Android.Runtime.JavaList<TrackedBarcodeProxy>.ToLocalJniHandle (barcodes);
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (native_barcodes);
            // A null callback is passed to Java as a null reference.
            __args [1] = new JValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
            JNIEnv.CallVoidMethod (Handle, id_onStatusRequested_Ljava_util_List_Lcom_evsanix_datacapture_barcode_count_ui_view_status_BarcodeCountStatusProviderCallback_, __args);
            // Only the list reference was created here; the callback handle stays owned by its
            // wrapper.
            JNIEnv.DeleteLocalRef (native_barcodes);
        }

        /// <summary>
        /// Resolves the Java interface class that java_class_ref and Validate rely on.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members =
            new XAPeerMembers ("com/evsanix/datacapture/barcode/count/ui/view/status/BarcodeCountStatusProvider", typeof (IBarcodeCountStatusProviderProxyInvoker));
    }
}
