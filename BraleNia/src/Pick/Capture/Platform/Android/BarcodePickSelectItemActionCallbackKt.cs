/*
 * Wraps a Java class for managed code but exposes nothing of it beyond its class handle and the
 * constructor the runtime uses to attach an existing Java reference.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;
namespace Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android
{
    [Register("com/evsanix/datacapture/barcode/pick/capture/BarcodePickSelectItemActionCallbackKt", DoNotGenerateAcw = true)]
    internal sealed class BarcodePickSelectItemActionCallbackKt : Java.Lang.Object
    {
      /// <summary>
      /// Resolves the Java class by name, and class_ref reads its handle from this table.
      /// </summary>
      private static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/barcode/pick/capture/BarcodePickSelectItemActionCallbackKt", typeof(BarcodePickSelectItemActionCallbackKt));

      internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      [EditorBrowsable(EditorBrowsableState.Never)]
      public override JniPeerMembers JniPeerMembers => _members;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      [EditorBrowsable(EditorBrowsableState.Never)]
      protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      [EditorBrowsable(EditorBrowsableState.Never)]
      protected override System.Type ThresholdType => _members.ManagedPeerType;

      /// <summary>
      /// Only reached when an existing Java reference is wrapped. No public constructor exists, so
      /// managed code cannot create a new instance directly.
      /// </summary>
      internal BarcodePickSelectItemActionCallbackKt(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
      {
      }
    }
}
