/*
 * Managed peer of the Java BarcodeCountStatusResult type, with nothing beyond the peer plumbing.
 * It is the common type that the abort, error and success wrappers store in Proxy, and the one
 * that BarcodeCountStatusProviderCallbackProxy passes to Java onStatusReady, whatever the concrete
 * result kind.
 */
using System;
using Evsanix.DataCapture.Barcode.Count.UI.Internals;
using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Barcode.Count.UI.Platform.Android
{
  /// <summary>
  /// DoNotGenerateAcw means this binding attaches to the existing Java class and no Java wrapper
  /// class is generated.
  /// </summary>
  [global::Android.Runtime.Register("com/evsanix/datacapture/barcode/count/ui/view/status/BarcodeCountStatusResult", DoNotGenerateAcw = true)]
  internal sealed class BarcodeCountStatusResultProxy : global::Java.Lang.Object {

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
    /// Wraps an existing Java reference, such as one returned by a create call; transfer decides
    /// whether this peer takes ownership of the handle.
    /// </summary>
    internal BarcodeCountStatusResultProxy (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference,
      transfer)
    {
    }

    /// <summary>
    /// Binds the type to the Java class name; its JniPeerType supplies both class_ref and
    /// ThresholdClass.
    /// </summary>
    private static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("com/evsanix/datacapture/barcode/count/ui/view/status/BarcodeCountStatusResult", typeof (BarcodeCountStatusResultProxy));
  }
}
