/*
 * Exposes a Java object that implements the overlay listener interface as
 * IBarcodeTrackingBasicOverlayListenerProxy. Managed calls look up a Java method ID on first use,
 * pack both arguments into a stack JValue array and invoke through JNI. The static n_ handlers go
 * the other way: they turn native handles into managed proxies and call the interface method. The
 * constructor checks the handle's class and keeps a global class reference, which method lookup
 * uses and Dispose releases.
 */
using System;
using Android.Runtime;
using Evsanix.DataCapture.Barcode.Tracking.Data.Platform.Android;
using Evsanix.DataCapture.Core.UI.Style.Platform.Android;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.Platform.Android
{
  /// <summary>
  /// Binds this type to the Java interface name; DoNotGenerateAcw marks that no Java wrapper class
  /// is made for it, because the Java object already exists.
  /// </summary>
  [Register("com/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingBasicOverlayListener", DoNotGenerateAcw = true)]
  internal class IBarcodeTrackingBasicOverlayListenerProxyInvoker : Java.Lang.Object, IBarcodeTrackingBasicOverlayListenerProxy
  {
    /// <summary>
    /// Cached method ID, zero until the first BrushForTrackedBarcode call on this instance, then
    /// reused for every later call.
    /// </summary>
    IntPtr id_brushForTrackedBarcode_Lcom_evsanix_datacapture_barcode_tracking_ui_overlay_BarcodeTrackingBasicOverlay_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_;

    // Metadata.xml XPath interface reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.ui.overlay']/interface[@name='BarcodeTrackingBasicOverlayListener']"
    public unsafe Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy BrushForTrackedBarcode (BarcodeTrackingBasicOverlayProxy? overlay, TrackedBarcodeProxy? trackedBarcode)
    {
      const string __id          = "brushForTrackedBarcode.(Lcom/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingBasicOverlay;Lcom/evsanix/datacapture/barcode/tracking/data/TrackedBarcode;)Lcom/evsanix/datacapture/core/ui/style/Brush;";
      // The ID is resolved against class_ref, the runtime class of this instance, using a name and
      // signature that must match the Java method exactly.
      if (id_brushForTrackedBarcode_Lcom_evsanix_datacapture_barcode_tracking_ui_overlay_BarcodeTrackingBasicOverlay_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_ == IntPtr.Zero)
        id_brushForTrackedBarcode_Lcom_evsanix_datacapture_barcode_tracking_ui_overlay_BarcodeTrackingBasicOverlay_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_ = JNIEnv.GetMethodID (class_ref, "brushForTrackedBarcode", "(Lcom/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingBasicOverlay;Lcom/evsanix/datacapture/barcode/tracking/data/TrackedBarcode;)Lcom/evsanix/datacapture/core/ui/style/Brush;");
      try {
        // The argument order must follow the signature: overlay in slot 0, then trackedBarcode in
        // slot 1.
        JValue* __args = stackalloc JValue [2];
        __args [0] = new JValue (overlay);
        __args [1] = new JValue (trackedBarcode);
        // TransferLocalRef hands the local reference returned by the call over to the managed
        // BrushProxy, so it is not left behind in the JNI frame.
        var __rm = BrushProxy.GetObject<BrushProxy> (JNIEnv.CallObjectMethod  (Handle, id_brushForTrackedBarcode_Lcom_evsanix_datacapture_barcode_tracking_ui_overlay_BarcodeTrackingBasicOverlay_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_, __args), JniHandleOwnership.TransferLocalRef);
        return __rm;
      } finally {
      }
    }

    /// <summary>
    /// Static cache for the Java-to-managed delegate, shared by every instance and created on first
    /// request.
    /// </summary>
    static Delegate? cb_brushForTrackedBarcode_Lcom_evsanix_datacapture_barcode_tracking_ui_overlay_BarcodeTrackingBasicOverlay_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_;
#pragma warning disable CA1416, CA1422 // This call site is reachable on: 'android'. 'ThresholdClass' is unsupported on: '[Unknown]', 'maccatalyst', 'tvos'
    /// <summary>
    /// Supplies the delegate Java calls when brushForTrackedBarcode runs on a managed
    /// implementation; the cast gives its shape: env and this pointers, two object handles, and an
    /// object handle returned.
    /// </summary>
    static Delegate GetBrushForTrackedBarcode_Lcom_evsanix_datacapture_barcode_tracking_ui_overlay_BarcodeTrackingBasicOverlay_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_Handler ()
    {
      if (cb_brushForTrackedBarcode_Lcom_evsanix_datacapture_barcode_tracking_ui_overlay_BarcodeTrackingBasicOverlay_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_ == null)
        cb_brushForTrackedBarcode_Lcom_evsanix_datacapture_barcode_tracking_ui_overlay_BarcodeTrackingBasicOverlay_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_BrushForTrackedBarcode_Lcom_evsanix_datacapture_barcode_tracking_ui_overlay_BarcodeTrackingBasicOverlay_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_);
      return cb_brushForTrackedBarcode_Lcom_evsanix_datacapture_barcode_tracking_ui_overlay_BarcodeTrackingBasicOverlay_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_;
    }

    /// <summary>
    /// Resolves native__this to the managed listener and both arguments to proxies with
    /// DoNotTransfer, because Java keeps ownership of those references; the ! operators assume none
    /// of the handles is null.
    /// </summary>
    static IntPtr n_BrushForTrackedBarcode_Lcom_evsanix_datacapture_barcode_tracking_ui_overlay_BarcodeTrackingBasicOverlay_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_overlay, IntPtr native_trackedBarcode)
    {
      var __this = Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.Platform.Android.IBarcodeTrackingBasicOverlayListenerProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
      var overlay = Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.Platform.Android.BarcodeTrackingBasicOverlayProxy> (native_overlay, JniHandleOwnership.DoNotTransfer)!;
      var trackedBarcode = Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Tracking.Data.Platform.Android.TrackedBarcodeProxy> (native_trackedBarcode, JniHandleOwnership.DoNotTransfer)!;
      var __ret = __this.BrushForTrackedBarcode (overlay, trackedBarcode);
      // The managed brush goes back to Java as a new local reference.
      return JNIEnv.ToLocalJniHandle (__ret);
    }
#pragma warning restore CA1416, CA1422

    /// <summary>
    /// Cached method ID for onTrackedBarcodeTapped, looked up lazily in the same way as the brush
    /// ID.
    /// </summary>
    IntPtr id_onTrackedBarcodeTapped_Lcom_evsanix_datacapture_barcode_tracking_ui_overlay_BarcodeTrackingBasicOverlay_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_;

    static Delegate? cb_onTrackedBarcodeTapped_Lcom_evsanix_datacapture_barcode_tracking_ui_overlay_BarcodeTrackingBasicOverlay_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_;
#pragma warning disable CA1416, CA1422 // This call site is reachable on: 'android'. 'ThresholdClass' is unsupported on: '[Unknown]', 'maccatalyst', 'tvos'
    /// <summary>
    /// Same delegate pattern as for the brush, but the V shape returns nothing.
    /// </summary>
    static Delegate GetOnTrackedBarcodeTapped_Lcom_evsanix_datacapture_barcode_tracking_ui_overlay_BarcodeTrackingBasicOverlay_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_Handler ()
    {
      if (cb_onTrackedBarcodeTapped_Lcom_evsanix_datacapture_barcode_tracking_ui_overlay_BarcodeTrackingBasicOverlay_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_ == null)
        cb_onTrackedBarcodeTapped_Lcom_evsanix_datacapture_barcode_tracking_ui_overlay_BarcodeTrackingBasicOverlay_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnTrackedBarcodeTapped_Lcom_evsanix_datacapture_barcode_tracking_ui_overlay_BarcodeTrackingBasicOverlay_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_);
      return cb_onTrackedBarcodeTapped_Lcom_evsanix_datacapture_barcode_tracking_ui_overlay_BarcodeTrackingBasicOverlay_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_;
    }

    /// <summary>
    /// Same handle resolution as the brush handler, with no result to convert back.
    /// </summary>
    static void n_OnTrackedBarcodeTapped_Lcom_evsanix_datacapture_barcode_tracking_ui_overlay_BarcodeTrackingBasicOverlay_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_overlay, IntPtr native_trackedBarcode)
    {
      var __this = Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.Platform.Android.IBarcodeTrackingBasicOverlayListenerProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
      var overlay = Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.Platform.Android.BarcodeTrackingBasicOverlayProxy> (native_overlay, JniHandleOwnership.DoNotTransfer)!;
      var trackedBarcode = Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Tracking.Data.Platform.Android.TrackedBarcodeProxy> (native_trackedBarcode, JniHandleOwnership.DoNotTransfer)!;
      __this.OnTrackedBarcodeTapped (overlay, trackedBarcode);
    }
#pragma warning restore CA1416, CA1422
    /// <summary>
    /// Managed-to-Java direction: invokes onTrackedBarcodeTapped on the wrapped Java object.
    /// </summary>
    public unsafe void OnTrackedBarcodeTapped (BarcodeTrackingBasicOverlayProxy? overlay, TrackedBarcodeProxy? trackedBarcode)
    {
      const string __id          = "onTrackedBarcodeTapped.(Lcom/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingBasicOverlay;Lcom/evsanix/datacapture/barcode/tracking/data/TrackedBarcode;)V";
      if (id_onTrackedBarcodeTapped_Lcom_evsanix_datacapture_barcode_tracking_ui_overlay_BarcodeTrackingBasicOverlay_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_ == IntPtr.Zero)
        id_onTrackedBarcodeTapped_Lcom_evsanix_datacapture_barcode_tracking_ui_overlay_BarcodeTrackingBasicOverlay_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_ = JNIEnv.GetMethodID (class_ref, "onTrackedBarcodeTapped", "(Lcom/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingBasicOverlay;Lcom/evsanix/datacapture/barcode/tracking/data/TrackedBarcode;)V");
      try {
        JValue* __args = stackalloc JValue [2];
        __args [0] = new JValue (overlay);
        __args [1] = new JValue (trackedBarcode);
        // A void call returns no reference, so no ownership transfer is needed.
        JNIEnv.CallVoidMethod  (Handle, id_onTrackedBarcodeTapped_Lcom_evsanix_datacapture_barcode_tracking_ui_overlay_BarcodeTrackingBasicOverlay_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_, __args);
      } finally {
      }
    }

    /// <summary>
    /// Ties the Java interface name to this managed type; it is static, so it is built once per
    /// type.
    /// </summary>
    static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingBasicOverlayListener", typeof (IBarcodeTrackingBasicOverlayListenerProxyInvoker));

    /// <summary>
    /// The interface class itself, used by Validate; class_ref, by contrast, holds the instance's
    /// concrete class.
    /// </summary>
    static IntPtr java_class_ref {
      get { return _members.JniPeerType.PeerReference.Handle; }
    }

    [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
    public override global::Java.Interop.JniPeerMembers JniPeerMembers {
      get { return _members; }
    }

    /// <summary>
    /// Method lookup runs against class_ref, the class of the wrapped instance.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
    protected override IntPtr ThresholdClass {
      get { return class_ref; }
    }

    [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
    protected override global::System.Type ThresholdType {
      get { return _members.ManagedPeerType; }
    }

    /// <summary>
    /// Global reference to the instance's runtime class, set in the constructor and deleted in
    /// Dispose.
    /// </summary>
    IntPtr class_ref;

    /// <summary>
    /// Resolves a raw handle to the listener interface using the ownership rule the caller passes
    /// in.
    /// </summary>
    public static new IBarcodeTrackingBasicOverlayListenerProxy? GetObject (IntPtr handle, JniHandleOwnership transfer)
    {
      return global::Java.Lang.Object.GetObject<IBarcodeTrackingBasicOverlayListenerProxy> (handle, transfer);
    }

    /// <summary>
    /// Runs before the base constructor through base(Validate(handle)). A handle whose object does
    /// not implement the listener interface throws InvalidCastException naming both classes, so no
    /// wrapper is built around the wrong type.
    /// </summary>
    static IntPtr Validate (IntPtr handle)
    {
      if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
        throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
            JNIEnv.GetClassNameFromInstance (handle), "com.evsanix.datacapture.barcode.tracking.ui.overlay.BarcodeTrackingBasicOverlayListener"));
      return handle;
    }

    /// <summary>
    /// The class reference is released before base disposal; zeroing it means a repeated Dispose
    /// skips the delete.
    /// </summary>
    protected override void Dispose (bool disposing)
    {
      if (this.class_ref != IntPtr.Zero)
        JNIEnv.DeleteGlobalRef (this.class_ref);
      this.class_ref = IntPtr.Zero;
      base.Dispose (disposing);
    }

    /// <summary>
    /// Validate and the base constructor run first. GetObjectClass then returns a local reference,
    /// which is promoted to a global one so it outlives the current JNI frame, and the local
    /// reference is deleted at once.
    /// </summary>
    public IBarcodeTrackingBasicOverlayListenerProxyInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
    {
      IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
      this.class_ref = JNIEnv.NewGlobalRef (local_ref);
      JNIEnv.DeleteLocalRef (local_ref);
    }
  }
}
