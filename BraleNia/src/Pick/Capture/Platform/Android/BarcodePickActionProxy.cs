/*
 * Exposes a Java enum with three constants to managed code as a sealed proxy class. Each static
 * property reads one Java static field through the shared member table, and ValueOf and Values
 * call the enum's static Java methods. Every returned reference is a local one that the managed
 * wrapper takes over. No managed state is kept besides that member table.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;
namespace Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android
{
    [Register("com/evsanix/datacapture/barcode/pick/capture/BarcodePickAction", DoNotGenerateAcw = true)]
    internal sealed class BarcodePickActionProxy : Java.Lang.Enum
    {
      /// <summary>
      /// Binds the Java class by its JNI name once per type. Every field read and method call below
      /// resolves through this table, so the name must match the Java class exactly.
      /// </summary>
      private static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/barcode/pick/capture/BarcodePickAction", typeof(BarcodePickActionProxy));

      /// <summary>
      /// Each of these three properties reads the static field anew over JNI on every access
      /// instead of caching the value.
      /// </summary>
      [Register("NONE")]
      public static BarcodePickActionProxy None => GetField("NONE.Lcom/evsanix/datacapture/barcode/pick/capture/BarcodePickAction;");

      [Register("PICK")]
      public static BarcodePickActionProxy Pick => GetField("PICK.Lcom/evsanix/datacapture/barcode/pick/capture/BarcodePickAction;");

      [Register("UNPICK")]
      public static BarcodePickActionProxy Unpick => GetField("UNPICK.Lcom/evsanix/datacapture/barcode/pick/capture/BarcodePickAction;");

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
      /// Called by the runtime when a Java reference surfaces in managed code. The transfer
      /// argument says whether this wrapper takes ownership of the handle.
      /// </summary>
      internal BarcodePickActionProxy(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
      {
      }

      [Register("valueOf", "(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/pick/capture/BarcodePickAction;", "")]
      public static unsafe BarcodePickActionProxy ValueOf(string name)
      {
        // The Java string lives as a local reference that the finally block deletes, so repeated
        // calls do not pile up local references on the current thread.
        IntPtr nameHandle = JNIEnv.NewString(name);
        try
        {
          JniArgumentValue* args = stackalloc JniArgumentValue[1];
          args[0] = new JniArgumentValue(nameHandle);
          // A name that matches no constant makes the Java valueOf throw, and that exception
          // surfaces here.
          var reference = _members.StaticMethods.InvokeObjectMethod("valueOf.(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/pick/capture/BarcodePickAction;", args);
          return Java.Lang.Object.GetObject<BarcodePickActionProxy>(reference.Handle, JniHandleOwnership.TransferLocalRef);
        }
        finally
        {
          JNIEnv.DeleteLocalRef(nameHandle);
        }
      }

      [Register("values", "()[Lcom/evsanix/datacapture/barcode/pick/capture/BarcodePickAction;", "")]
      public static unsafe BarcodePickActionProxy[] Values()
      {
        var reference = _members.StaticMethods.InvokeObjectMethod("values.()[Lcom/evsanix/datacapture/barcode/pick/capture/BarcodePickAction;", null);
        // Java's values() returns a fresh array of the constants in declaration order, and each
        // element is converted into a proxy.
        return (BarcodePickActionProxy[])JNIEnv.GetArray(reference.Handle, JniHandleOwnership.TransferLocalRef, typeof(BarcodePickActionProxy));
      }

      private static BarcodePickActionProxy GetField(string encodedMember)
      {
        var reference = _members.StaticFields.GetObjectValue(encodedMember);
        return Java.Lang.Object.GetObject<BarcodePickActionProxy>(reference.Handle, JniHandleOwnership.TransferLocalRef);
      }
    }
}
