/*
 * Managed peer of the Java BarcodeCountStatusItem, which pairs a tracked barcode with a count
 * status, and the Android implementation behind the shared BarcodeCountStatusItem through IOwner.
 * CreateProxy(TrackedBarcode, BarcodeCountStatus) unwraps the barcode's TrackedBarcodeProxy,
 * converts the status with ToNative, calls the static Java create method and stores the managed
 * barcode on the result. Reads go back to Java: BarcodeProxy calls getBarcode, and Status calls
 * getStatus and converts with FromNative on every access. Barcode, by contrast, returns the stored
 * managed object.
 */
using Java.Interop;
using Evsanix.DataCapture.Barcode.Count.UI.Internals;
using Evsanix.DataCapture.Barcode.Extensions.Android;
using Evsanix.DataCapture.Barcode.Tracking.Data;
using Evsanix.DataCapture.Barcode.Tracking.Data.Platform.Android;
using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Barcode.Count.UI.Platform.Android
{
  [global::Android.Runtime.Register("com/evsanix/datacapture/barcode/count/ui/view/status/BarcodeCountStatusItem", DoNotGenerateAcw = true)]
  internal sealed class BarcodeCountStatusItemProxy: global::Java.Lang.Object, IBarcodeCountStatusItem,
    IOwner<BarcodeCountStatusItem>
  {
    /// <summary>
    /// Handle of the Java class held by _members; it has the same value as ThresholdClass.
    /// </summary>
    internal static global::System.IntPtr class_ref {
      get {
        return _members.JniPeerType.PeerReference.Handle;
      }
    }

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public override global::Java.Interop.JniPeerMembers JniPeerMembers {
      get {
        return _members;
      }
    }

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    protected override global::System.IntPtr ThresholdClass {
      get {
        return _members.JniPeerType.PeerReference.Handle;
      }
    }

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    protected override global::System.Type ThresholdType {
      get {
        return _members.ManagedPeerType;
      }
    }
    /// <summary>
    /// Wraps an existing Java object; transfer tells the base class whether it takes over the
    /// handle.
    /// </summary>
    internal BarcodeCountStatusItemProxy (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference,
      transfer)
    {
    }

    /// <summary>
    /// Binds this type to the Java class name. The getBarcode, getStatus and create calls below are
    /// each found through it by name plus JNI signature.
    /// </summary>
    private static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("com/evsanix/datacapture/barcode/count/ui/view/status/BarcodeCountStatusItem", typeof (BarcodeCountStatusItemProxy));


    /// <summary>
    /// Set from outside; nothing in this class reads it.
    /// </summary>
    public BarcodeCountStatusItem Owner { get; set; }

    // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.count.ui.view.status']/class[@name='BarcodeCountStatusItem']/method[@name='getBarcode' and count(parameter)=0]"
    public unsafe global::Evsanix.DataCapture.Barcode.Tracking.Data.Platform.Android.TrackedBarcodeProxy BarcodeProxy {
      [global::Android.Runtime.Register("getBarcode", "()Lcom/evsanix/datacapture/barcode/tracking/data/TrackedBarcode;", "")]
      get {
        // Invoked nonvirtually, so the Java class's own getBarcode runs. TransferLocalRef hands
        // the returned local reference to GetObject, which becomes responsible for releasing it.
        // Every access crosses JNI again.
        return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Tracking.Data.Platform.Android.TrackedBarcodeProxy> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getBarcode.()Lcom/evsanix/datacapture/barcode/tracking/data/TrackedBarcode;", this, null)!.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
      }
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.count.ui.view.status']/class[@name='BarcodeCountStatusItem']/method[@name='getStatus' and count(parameter)=0]"
    public unsafe global::Evsanix.DataCapture.Barcode.Count.UI.Platform.Android.BarcodeCountStatusProxy StatusProxy {
      [global::Android.Runtime.Register("getStatus", "()Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountStatus;", "")]
      get {
        // Same pattern for getStatus; Status builds its managed value from this result.
        return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Count.UI.Platform.Android.BarcodeCountStatusProxy> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getStatus.()Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountStatus;", this, null)!.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
      }
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.count.ui.view.status']/class[@name='BarcodeCountStatusItem']/method[@name='create' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.barcode.tracking.data.TrackedBarcode'] and parameter[2][@type='com.evsanix.datacapture.barcode.count.ui.view.BarcodeCountStatus']]"
    [global::Android.Runtime.Register("create", "(Lcom/evsanix/datacapture/barcode/tracking/data/TrackedBarcode;Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountStatus;)Lcom/evsanix/datacapture/barcode/count/ui/view/status/BarcodeCountStatusItem;", "")]
    public static unsafe global::Evsanix.DataCapture.Barcode.Count.UI.Platform.Android.BarcodeCountStatusItemProxy?
      CreateProxy (global::Evsanix.DataCapture.Barcode.Tracking.Data.Platform.Android.TrackedBarcodeProxy? barcode,
        global::Evsanix.DataCapture.Barcode.Count.UI.Platform.Android.BarcodeCountStatusProxy? status)
    {
      try {
        // Two-slot argument array on the stack. A null barcode or status is sent as a Java null.
        JniArgumentValue* __args = stackalloc JniArgumentValue [2];
        __args [0] = new JniArgumentValue ((barcode == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) barcode).Handle);
        __args [1] = new JniArgumentValue ((status == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) status).Handle);
        // Static call to Java create; the new item comes back as a local reference, which the next
        // line passes to GetObject.
        var __rm = _members.StaticMethods.InvokeObjectMethod ("create.(Lcom/evsanix/datacapture/barcode/tracking/data/TrackedBarcode;Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountStatus;)Lcom/evsanix/datacapture/barcode/count/ui/view/status/BarcodeCountStatusItem;", __args);
        return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Count.UI.Platform.Android.BarcodeCountStatusItemProxy> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
      } finally {
        // Keeps both argument wrappers reachable until the Java call has returned, so finalization
        // cannot release their Java objects while the copied handles are still in use.
        global::System.GC.KeepAlive (barcode);
        global::System.GC.KeepAlive (status);
      }
    }

    public static BarcodeCountStatusItemProxy CreateProxy (TrackedBarcode barcode, BarcodeCountStatus status)
    {
      // barcode.Implementation must be a TrackedBarcodeProxy, or the cast throws
      // InvalidCastException. The status is converted to its Java counterpart with ToNative.
      var proxyItem = CreateProxy((TrackedBarcodeProxy) barcode.Implementation, status.ToNative());
      // The caller's TrackedBarcode is kept so Barcode returns that same object rather than a new
      // wrapper around getBarcode's result.
      proxyItem.Barcode = barcode;

      return proxyItem;
    }

    /// <summary>
    /// Assigned only in CreateProxy(TrackedBarcode, BarcodeCountStatus); an instance obtained any
    /// other way reports null here.
    /// </summary>
    public TrackedBarcode Barcode { get; private set; }

    /// <summary>
    /// Not cached: each read calls getStatus through JNI and converts the result with FromNative.
    /// </summary>
    public BarcodeCountStatus Status => StatusProxy.FromNative();
  }
}
