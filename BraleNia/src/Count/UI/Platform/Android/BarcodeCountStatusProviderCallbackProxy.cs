/*
 * Connects a managed IBarcodeCountStatusProvider to the Java status-provider callbacks in both
 * directions. BarcodeCountStatusProviderRedirector receives a status request carrying Java
 * tracked-barcode proxies and a Java callback. It wraps each barcode in a new TrackedBarcode and
 * the callback in BarcodeCountStatusProviderCallbackWrapper, then passes both to the managed
 * provider. When the provider answers through the wrapper, OnStatusReady takes the
 * BarcodeCountStatusResultProxy held by the result's Android implementation. It hands that proxy
 * to BarcodeCountStatusProviderCallbackProxy, which invokes Java onStatusReady.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Java.Interop;
using Evsanix.DataCapture.Barcode.Count.UI.Platform.Android;
using Evsanix.DataCapture.Barcode.Tracking.Data;
using Evsanix.DataCapture.Barcode.Tracking.Data.Platform.Android;
using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Barcode.Count.UI.Platform.Android
{
  /// <summary>
  /// Binds the existing Java callback class; no Java wrapper class is generated.
  /// </summary>
  [global::Android.Runtime.Register("com/evsanix/datacapture/barcode/count/ui/view/status/BarcodeCountStatusProviderCallback", DoNotGenerateAcw = true)]
  internal sealed class BarcodeCountStatusProviderCallbackProxy : global::Java.Lang.Object {
    internal static global::System.IntPtr class_ref {
      get {
        return _members.JniPeerType.PeerReference.Handle;
      }
    }

    [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    protected override global::System.IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    protected override global::System.Type ThresholdType => _members.ManagedPeerType;

    /// <summary>
    /// Wraps a callback object received from Java; transfer decides whether this peer owns the
    /// handle.
    /// </summary>
    internal BarcodeCountStatusProviderCallbackProxy (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
    {
    }
    private static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("com/evsanix/datacapture/barcode/count/ui/view/status/BarcodeCountStatusProviderCallback", typeof (BarcodeCountStatusProviderCallbackProxy));

    // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.count.ui.view.status']/class[@name='BarcodeCountStatusProviderCallback']/method[@name='onStatusReady' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.barcode.count.ui.view.status.BarcodeCountStatusResult']]"
    [global::Android.Runtime.Register("onStatusReady", "(Lcom/evsanix/datacapture/barcode/count/ui/view/status/BarcodeCountStatusResult;)V","")]
    public unsafe void OnStatusReadyProxy (global::Evsanix.DataCapture.Barcode.Count.UI.Platform.Android.BarcodeCountStatusResultProxy? statusResult)
    {
        // Name plus JNI signature, the key under which _members finds onStatusReady.
        const string __id = "onStatusReady.(Lcom/evsanix/datacapture/barcode/count/ui/view/status/BarcodeCountStatusResult;)V";
        try {
          JniArgumentValue* __args = stackalloc JniArgumentValue [1];
          __args [0] = new JniArgumentValue ((statusResult == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) statusResult).Handle);
          // Abstract-method invocation dispatches to the Java object's actual implementation of
          // onStatusReady.
          _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
        } finally {
          // Keeps the result wrapper reachable until Java has received its handle.
          global::System.GC.KeepAlive (statusResult);
        }
    }
  }

  internal class BarcodeCountStatusProviderCallbackWrapper : IBarcodeCountStatusProviderCallback
  {
    /// <summary>
    /// The Java callback that the managed provider answers through. It is fixed at construction and
    /// used for every OnStatusReady call.
    /// </summary>
    private BarcodeCountStatusProviderCallbackProxy callbackProxy;

    public BarcodeCountStatusProviderCallbackWrapper(BarcodeCountStatusProviderCallbackProxy callbackProxy)
    {
      this.callbackProxy = ArgumentValidation.RequireNotNull(callbackProxy, nameof(callbackProxy));
    }

    public void OnStatusReady(IBarcodeCountStatusResult statusResult)
    {
      // Each known result type casts its Implementation to the matching Android wrapper, so an
      // Implementation of another type throws InvalidCastException. Any other
      // IBarcodeCountStatusResult type throws InvalidOperationException naming that type.
      var platformResult = statusResult switch
      {
        BarcodeCountStatusResultAbort result => ((BarcodeCountStatusResultAbortProxyWrapper)result.Implementation).Proxy,
        BarcodeCountStatusResultError result => ((BarcodeCountStatusResultErrorProxyWrapper)result.Implementation).Proxy,
        BarcodeCountStatusResultSuccess result => ((BarcodeCountStatusResultSuccessProxyWrapper)result.Implementation).Proxy,
        _ => throw new InvalidOperationException("Type: " + statusResult.GetType().Name + " is not valid.")
      };
      callbackProxy.OnStatusReadyProxy(platformResult);
    }
  }

  /// <summary>
  /// Derives from Java.Lang.Object, giving it a Java-side peer that can stand in as the provider.
  /// </summary>
  internal class BarcodeCountStatusProviderRedirector: global::Java.Lang.Object, IBarcodeCountStatusProviderProxy
  {
    private IBarcodeCountStatusProvider redirector;

    public BarcodeCountStatusProviderRedirector(IBarcodeCountStatusProvider redirector) {
      this.redirector = ArgumentValidation.RequireNotNull(redirector, nameof(redirector));
    }

    public void OnStatusRequestedProxy(IList<TrackedBarcodeProxy> barcodes, BarcodeCountStatusProviderCallbackProxy callback)
    {
      // Select keeps the incoming order and ToList copies it. The managed provider therefore gets
      // a new list of new TrackedBarcode objects and a new callback wrapper on every request.
      redirector.OnStatusRequested(barcodes.Select(i => new TrackedBarcode(i)).ToList(), new BarcodeCountStatusProviderCallbackWrapper(callback));
    }
  }
}
