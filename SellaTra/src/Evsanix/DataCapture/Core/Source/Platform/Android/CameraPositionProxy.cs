/*
 * Wraps the Java enum CameraPosition, whose constants are UNSPECIFIED, USER_FACING and
 * WORLD_FACING. Each property and method is a thin JNI call through the shared _members table:
 * constants are fetched from Java static fields, ValueOf and Values call the enum's static
 * methods, and returned references are handed to wrappers with TransferLocalRef.
 * CameraPositionDeserializer.FromJson returns values of this same type.
 */
namespace Evsanix.DataCapture.Core.Source.Platform.Android
{
  using System;
  using System.ComponentModel;
  using global::Android.Runtime;
  using global::Java.Interop;
  using JObject = global::Java.Lang.Object;

  [global::Android.Runtime.Register ("com/evsanix/datacapture/core/source/CameraPosition", DoNotGenerateAcw=true)]
  public sealed partial class CameraPosition : global::Java.Lang.Enum {
    /// <summary>
    /// Reads the Java static field UNSPECIFIED on each access; the part after the dot is the
    /// field's JNI type signature, which must name this enum class.
    /// </summary>
    [global::Android.Runtime.Register ("UNSPECIFIED")]
    public static global::Evsanix.DataCapture.Core.Source.Platform.Android.CameraPosition Unspecified {
        get {
            return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Source.Platform.Android.CameraPosition> (_members.StaticFields.GetObjectValue ("UNSPECIFIED.Lcom/evsanix/datacapture/core/source/CameraPosition;").Handle, JniHandleOwnership.TransferLocalRef);
        }
    }

    [global::Android.Runtime.Register ("USER_FACING")]
    public static global::Evsanix.DataCapture.Core.Source.Platform.Android.CameraPosition UserFacing {
        get {
            return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Source.Platform.Android.CameraPosition> (_members.StaticFields.GetObjectValue ("USER_FACING.Lcom/evsanix/datacapture/core/source/CameraPosition;").Handle, JniHandleOwnership.TransferLocalRef);
        }
    }

    /// <summary>
    /// Same lookup as the other constants, differing only in the field name, which must match the
    /// Java constant's spelling exactly.
    /// </summary>
    [global::Android.Runtime.Register ("WORLD_FACING")]
    public static global::Evsanix.DataCapture.Core.Source.Platform.Android.CameraPosition WorldFacing {
        get {
            return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Source.Platform.Android.CameraPosition> (_members.StaticFields.GetObjectValue ("WORLD_FACING.Lcom/evsanix/datacapture/core/source/CameraPosition;").Handle, JniHandleOwnership.TransferLocalRef);
        }
    }

    /// <summary>
    /// Single source for the class handle used by class_ref and ThresholdClass, and for the static
    /// field and method lookups in this class.
    /// </summary>
    static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/source/CameraPosition", typeof (CameraPosition));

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
    /// Wraps an existing Java CameraPosition reference; transfer tells whether the wrapper now owns
    /// it.
    /// </summary>
    internal CameraPosition (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
    {
    }

    [global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/evsanix/datacapture/core/source/CameraPosition;", "")]
    public static unsafe global::Evsanix.DataCapture.Core.Source.Platform.Android.CameraPosition ValueOf (string name)
    {
        // Local reference for the name argument; the finally block deletes it whether valueOf
        // returns a constant or throws, as Java does for a name such as "FRONT" that matches none
        // of the three constants.
        IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
        try {
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (native_name);
            var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/evsanix/datacapture/core/source/CameraPosition;", __args);
            return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Source.Platform.Android.CameraPosition> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        } finally {
            global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
        }
    }

    [global::Android.Runtime.Register ("values", "()[Lcom/evsanix/datacapture/core/source/CameraPosition;", "")]
    public static unsafe global::Evsanix.DataCapture.Core.Source.Platform.Android.CameraPosition[] Values ()
    {
        // The method takes no arguments, so null is passed for the argument pointer; the Java
        // array comes back as a local reference that GetArray takes over.
        var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/evsanix/datacapture/core/source/CameraPosition;", null);
        return (global::Evsanix.DataCapture.Core.Source.Platform.Android.CameraPosition[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Evsanix.DataCapture.Core.Source.Platform.Android.CameraPosition));
    }
  }
}
