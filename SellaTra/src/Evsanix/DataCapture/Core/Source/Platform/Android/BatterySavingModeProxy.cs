/*
 * Exposes the Java enum BatterySavingMode to C# as a Java.Lang.Enum wrapper. The three constant
 * properties, ValueOf and Values all reach the Java class through the one shared _members table,
 * which carries the JNI class path, so every call crosses JNI instead of reading managed state.
 * Each result comes back as a local reference that GetObject or GetArray takes over with
 * TransferLocalRef, so no caller has to free it. The remaining overrides only hand _members and
 * its class handle to the Java.Lang.Object base.
 */
namespace Evsanix.DataCapture.Core.Source.Platform.Android
{
  using System;
  using System.ComponentModel;
  using global::Android.Runtime;
  using global::Java.Interop;
  using JObject = global::Java.Lang.Object;

  [global::Android.Runtime.Register ("com/evsanix/datacapture/core/source/BatterySavingMode", DoNotGenerateAcw=true)]
  public sealed partial class BatterySavingMode : global::Java.Lang.Enum {
    /// <summary>
    /// Each read looks up the Java static field AUTO by name plus type signature and wraps the
    /// returned reference; nothing is cached on the managed side, so every access is a JNI call.
    /// </summary>
    [global::Android.Runtime.Register ("AUTO")]
    public static global::Evsanix.DataCapture.Core.Source.Platform.Android.BatterySavingMode Auto {
        get {
            return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Source.Platform.Android.BatterySavingMode> (_members.StaticFields.GetObjectValue ("AUTO.Lcom/evsanix/datacapture/core/source/BatterySavingMode;").Handle, JniHandleOwnership.TransferLocalRef);
        }
    }

    [global::Android.Runtime.Register ("OFF")]
    public static global::Evsanix.DataCapture.Core.Source.Platform.Android.BatterySavingMode Off {
        get {
            return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Source.Platform.Android.BatterySavingMode> (_members.StaticFields.GetObjectValue ("OFF.Lcom/evsanix/datacapture/core/source/BatterySavingMode;").Handle, JniHandleOwnership.TransferLocalRef);
        }
    }

    [global::Android.Runtime.Register ("ON")]
    public static global::Evsanix.DataCapture.Core.Source.Platform.Android.BatterySavingMode On {
        get {
            return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Source.Platform.Android.BatterySavingMode> (_members.StaticFields.GetObjectValue ("ON.Lcom/evsanix/datacapture/core/source/BatterySavingMode;").Handle, JniHandleOwnership.TransferLocalRef);
        }
    }

    /// <summary>
    /// Every lookup in this class is keyed by this class path, and each member string below must
    /// match the Java declarations exactly, or the lookup fails at run time rather than at build
    /// time.
    /// </summary>
    static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/source/BatterySavingMode", typeof (BatterySavingMode));

    internal static IntPtr class_ref {
        get {
            return _members.JniPeerType.PeerReference.Handle;
        }
    }

    [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
    public override global::Java.Interop.JniPeerMembers JniPeerMembers {
        get { return _members; }
    }

    [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
    protected override IntPtr ThresholdClass {
        get { return _members.JniPeerType.PeerReference.Handle; }
    }

    [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
    protected override global::System.Type ThresholdType {
        get { return _members.ManagedPeerType; }
    }

    /// <summary>
    /// Used by the runtime to wrap an existing Java enum object; transfer says whether this wrapper
    /// takes over the given reference.
    /// </summary>
    internal BatterySavingMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
    {
    }

    [global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/evsanix/datacapture/core/source/BatterySavingMode;", "")]
    public static unsafe global::Evsanix.DataCapture.Core.Source.Platform.Android.BatterySavingMode ValueOf (string name)
    {
        // The Java string is a JNI local reference, deleted in the finally block so it is released
        // even when valueOf throws, as Java's Enum.valueOf does with IllegalArgumentException for
        // a name that matches no constant.
        IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
        try {
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (native_name);
            var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/evsanix/datacapture/core/source/BatterySavingMode;", __args);
            return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Source.Platform.Android.BatterySavingMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        } finally {
            global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
        }
    }

    [global::Android.Runtime.Register ("values", "()[Lcom/evsanix/datacapture/core/source/BatterySavingMode;", "")]
    public static unsafe global::Evsanix.DataCapture.Core.Source.Platform.Android.BatterySavingMode[] Values ()
    {
        // Java's values() returns a fresh array on each call, which GetArray converts into a
        // managed array of wrappers.
        var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/evsanix/datacapture/core/source/BatterySavingMode;", null);
        return (global::Evsanix.DataCapture.Core.Source.Platform.Android.BatterySavingMode[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Evsanix.DataCapture.Core.Source.Platform.Android.BatterySavingMode));
    }
  }
}
