/*
 * Gives C# access to a Java singleton whose one operation turns a JSON string into a
 * CameraPosition enum value. Instance reads the Java INSTANCE static field on every access, while
 * FromJson is a static Java method and needs no instance at all; both go through the shared
 * _members table keyed by the Java class path.
 */
namespace Evsanix.DataCapture.Core.Source.Platform.Android
{
  using System;
  using System.ComponentModel;
  using global::Android.Runtime;
  using global::Java.Interop;
  using JObject = global::Java.Lang.Object;

  [global::Android.Runtime.Register ("com/evsanix/datacapture/core/source/CameraPositionDeserializer", DoNotGenerateAcw=true)]
  public sealed partial class CameraPositionDeserializer : global::Java.Lang.Object {
    [global::Android.Runtime.Register ("INSTANCE")]
    public static global::Evsanix.DataCapture.Core.Source.Platform.Android.CameraPositionDeserializer Instance {
        get {
            return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Source.Platform.Android.CameraPositionDeserializer> (_members.StaticFields.GetObjectValue ("INSTANCE.Lcom/evsanix/datacapture/core/source/CameraPositionDeserializer;").Handle, JniHandleOwnership.TransferLocalRef);
        }
    }

    /// <summary>
    /// Every lookup in this class resolves against this entry; the class path and the signature
    /// strings must match the Java side exactly.
    /// </summary>
    static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/source/CameraPositionDeserializer", typeof (CameraPositionDeserializer));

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
    /// Wraps an existing Java object handed over by the runtime; transfer states whether the
    /// wrapper adopts the reference.
    /// </summary>
    internal CameraPositionDeserializer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
    {
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.source']/class[@name='CameraPositionDeserializer']/method[@name='fromJson' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
    [global::Android.Runtime.Register ("fromJson", "(Ljava/lang/String;)Lcom/evsanix/datacapture/core/source/CameraPosition;", "")]
    public static unsafe global::Evsanix.DataCapture.Core.Source.Platform.Android.CameraPosition FromJson (string json)
    {
        // The managed string becomes a Java local reference, the static fromJson is called, and
        // the returned enum is wrapped with TransferLocalRef so the wrapper owns that reference.
        // The argument's local reference is freed in finally, so an exception thrown inside
        // fromJson does not leak it.
        IntPtr native_json = global::Android.Runtime.JNIEnv.NewString (json);
        try {
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (native_json);
            var __rm = _members.StaticMethods.InvokeObjectMethod ("fromJson.(Ljava/lang/String;)Lcom/evsanix/datacapture/core/source/CameraPosition;", __args);
            // The wrapper type here is the managed CameraPosition, matching the Java return type
            // named in the signature string.
            return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Source.Platform.Android.CameraPosition> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        } finally {
            global::Android.Runtime.JNIEnv.DeleteLocalRef (native_json);
        }
    }
  }
}
