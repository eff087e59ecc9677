/*
 * Exposes a Java enum with four constants to managed code. Each static property reads one Java
 * static field through the shared member table and wraps the returned local reference. Unlike the
 * action enum, no ValueOf or Values lookups are bound.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;
namespace Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android
{
    [Register("com/evsanix/datacapture/barcode/pick/capture/BarcodePickState", DoNotGenerateAcw = true)]
    internal sealed class BarcodePickStateProxy : Java.Lang.Enum
    {
      /// <summary>
      /// Member table keyed by the Java class name, through which GetField resolves every constant.
      /// </summary>
      private static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/barcode/pick/capture/BarcodePickState", typeof(BarcodePickStateProxy));

      /// <summary>
      /// Each of these four properties re-reads its static field over JNI on every access instead
      /// of caching it.
      /// </summary>
      [Register("IGNORE")]
      public static BarcodePickStateProxy Ignore => GetField("IGNORE.Lcom/evsanix/datacapture/barcode/pick/capture/BarcodePickState;");

      [Register("PICKED")]
      public static BarcodePickStateProxy Picked => GetField("PICKED.Lcom/evsanix/datacapture/barcode/pick/capture/BarcodePickState;");

      [Register("TO_PICK")]
      public static BarcodePickStateProxy ToPick => GetField("TO_PICK.Lcom/evsanix/datacapture/barcode/pick/capture/BarcodePickState;");

      [Register("UNKNOWN")]
      public static BarcodePickStateProxy Unknown => GetField("UNKNOWN.Lcom/evsanix/datacapture/barcode/pick/capture/BarcodePickState;");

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
      /// Used by the runtime when a Java reference surfaces as this type. The transfer argument
      /// states whether the wrapper owns that reference.
      /// </summary>
      internal BarcodePickStateProxy(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
      {
      }

      private static BarcodePickStateProxy GetField(string encodedMember)
      {
        // The encoded member joins the field name and JNI type signature with a dot. A name or
        // signature that does not match the Java field fails at lookup.
        var reference = _members.StaticFields.GetObjectValue(encodedMember);
        // TransferLocalRef hands the local reference to the returned wrapper, so nothing needs
        // deleting here.
        return Java.Lang.Object.GetObject<BarcodePickStateProxy>(reference.Handle, JniHandleOwnership.TransferLocalRef);
      }
    }
}
